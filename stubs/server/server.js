// Stand-in for the Selnovik app's servers, on this machine: the web API (api.ashx, info.ashx,
// einstellungen.ashx), the remote log (app.aspx) on port 80, and the shoutbox chat (socket.io) on
// port 3000. Its data are the users and shouts of users.json; the working copy, changed as the app
// acts on them, and the log are kept in $SERVER_STATE_DIR (default: state/ beside this file).
'use strict';
const http = require('http');
const fs = require('fs');
const path = require('path');
const crypto = require('crypto');
const url = require('url');

const stateDir = process.env.SERVER_STATE_DIR || path.join(__dirname, 'state');
const statePath = path.join(stateDir, 'users.json');
const logPath = path.join(stateDir, 'app.log');
fs.mkdirSync(stateDir, { recursive: true });
const data = JSON.parse(fs.readFileSync(fs.existsSync(statePath) ? statePath : path.join(__dirname, 'users.json'), 'utf8'));
const save = () => fs.writeFileSync(statePath, JSON.stringify(data, null, 2));

const RELOAD_MINUTES = 30;

// Dates as .NET reads them without a zone: the server's local time.
function localIso(date) {
  const p = n => String(n).padStart(2, '0');
  return `${date.getFullYear()}-${p(date.getMonth() + 1)}-${p(date.getDate())}T${p(date.getHours())}:${p(date.getMinutes())}:${p(date.getSeconds())}`;
}

const german = (value, digits) => value.toLocaleString('de-DE', { minimumFractionDigits: digits, maximumFractionDigits: digits });

function login(query) {
  const user = data.users.find(u => u.name === query.u);
  return user && user.password === query.p ? user : null;
}

function reload(user) {
  const until = user.lastvideo ? new Date(new Date(user.lastvideo).getTime() + RELOAD_MINUTES * 60000) : null;
  return { isinReloadvideoaktivos: until !== null && until > new Date(), Reloadvideoaktivos: until ? localIso(until) : '0001-01-01T00:00:00' };
}

function api(query, user) {
  if (query.t) user.fcmtoken = query.t;
  switch (query.a) {
    case 'getLoginData':
      return { loginsuccess: true, userid: user.userid, fcmtopics: user.fcmtopics, benachrichtigung: user.benachrichtigung, listsitebenachrichtigung: user.listsitebenachrichtigung };
    case 'getKonto':
      return {
        loginsuccess: true, selnovik: german(user.selnovik, 0), guthaben: german(user.guthaben, 2), aktivos: String(user.aktivos),
        netzistransaktionen: user.netzistransaktionen, guthabentransaktionen: user.guthabentransaktionen,
      };
    default:
      return { loginsuccess: false };
  }
}

function info(query, user) {
  switch (query.typ) {
    case 't':
      if (!user.chattoken) user.chattoken = crypto.randomBytes(16).toString('hex');
      return { loginsuccess: true, token: user.chattoken };
    case 'aktivosvideo':
      return Object.assign({ loginsuccess: true }, reload(user));
    case 'aktivosvideoverg':
      // A reward is credited once a reload has run out; then a new reload starts.
      if (!reload(user).isinReloadvideoaktivos) {
        user.aktivos += 1;
        user.netzistransaktionen.unshift({ datum: localIso(new Date()), selnovik: 0, text: 'Video angesehen: 1 Aktivos', an: 'Aktivos' });
        user.lastvideo = new Date().toISOString();
      }
      return Object.assign({ loginsuccess: true }, reload(user));
    default:
      return { loginsuccess: false };
  }
}

function saveSettings(user, body) {
  const posted = JSON.parse(body || '{}');
  for (const site of posted.listsitebenachrichtigung || []) {
    const known = user.listsitebenachrichtigung.find(s => s.id === site.id);
    if (known) known.recive = !!site.recive;
  }
  if (posted.benachrichtigung) user.benachrichtigung = { ssv: !!posted.benachrichtigung.ssv, video: !!posted.benachrichtigung.video };
  return { loginsuccess: true };
}

const web = http.createServer((req, res) => {
  const { pathname, query } = url.parse(req.url, true);
  let body = '';
  req.on('data', chunk => { body += chunk; });
  req.on('end', () => {
    const answer = (status, value, type) => {
      res.writeHead(status, { 'Content-Type': type || 'application/json; charset=utf-8' });
      res.end(typeof value === 'string' ? value : JSON.stringify(value));
    };
    const page = pathname.toLowerCase();
    if (page === '/app.aspx') {
      fs.appendFileSync(logPath, (query.t || '') + '\n');
      return answer(200, 'ok', 'text/plain; charset=utf-8');
    }
    const handlers = {
      '/appapi/api.ashx': user => api(query, user),
      '/appapi/info.ashx': user => info(query, user),
      '/appapi/einstellungen.ashx': user => (req.method === 'POST' && query.a === 'saveData' ? saveSettings(user, body) : { loginsuccess: false }),
    };
    if (!handlers[page]) return answer(404, 'Not found', 'text/plain');
    const user = login(query);
    if (!user) return answer(200, { loginsuccess: false });
    let result;
    try {
      result = handlers[page](user);
    } catch (e) {
      return answer(400, { loginsuccess: false, error: e.message });
    }
    save();
    answer(200, result);
  });
});
web.listen(80, '127.0.0.1');

// The shoutbox: the stored shouts on connect, newest first; a new shout with a valid token goes to everyone
// with the server's date; with a bad token the sender gets an event named by that token.
const chat = http.createServer();
const io = require('socket.io')(chat);
io.on('connection', socket => {
  socket.emit('initial shouts', data.shouts.slice().reverse());
  socket.on('new shout', raw => {
    let shout;
    try {
      shout = typeof raw === 'string' ? JSON.parse(raw) : raw;
    } catch (e) {
      return;
    }
    const token = shout.Token || '';
    const user = data.users.find(u => u.chattoken && u.chattoken === token);
    if (!user) {
      socket.emit(token, { Error: 'Ungültiges Token, bitte neu anmelden.' });
      return;
    }
    const stored = { ShoutBoxMessageID: String(data.shouts.length + 1), UserDisplayName: user.name, Message: shout.Message || '', Date: new Date().toISOString() };
    data.shouts.push(stored);
    save();
    io.emit('new shout', stored);
  });
});
chat.listen(3000, '127.0.0.1');
