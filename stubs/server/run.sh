#!/usr/bin/env bash
# Runs a command with the server stand-in up: adds the hosts lines for the app's addresses where
# missing, installs the server's packages, starts the server, runs the command, stops the server.
#   bash stubs/server/run.sh [--fresh] COMMAND...   (--fresh: start from users.json, not the kept state)
set -u
here=$(cd "$(dirname "$0")" && pwd)
if [ "${1:-}" = "--fresh" ]; then
  shift
  export SERVER_STATE_DIR=$(mktemp -d)
fi
export SERVER_STATE_DIR=${SERVER_STATE_DIR:-$here/state}
sudo=""; [ "$(id -u)" = 0 ] || sudo="sudo"
for host in www.selnovik.de www.selnovik.example www.app-portal.example app.selnovik.example test.evvevex.de; do
  grep -qE "^[^#]*[[:space:]]$host([[:space:]]|\$)" /etc/hosts || echo "127.0.0.1 $host" | $sudo tee -a /etc/hosts >/dev/null
done
[ -d "$here/node_modules/socket.io" ] || (cd "$here" && npm ci --no-audit --no-fund --silent) || exit 1
$sudo env SERVER_STATE_DIR="$SERVER_STATE_DIR" node "$here/server.js" &
server=$!
trap '$sudo kill $server 2>/dev/null; wait $server 2>/dev/null' EXIT
for _ in $(seq 100); do
  (exec 3<>/dev/tcp/127.0.0.1/80) 2>/dev/null && (exec 3<>/dev/tcp/127.0.0.1/3000) 2>/dev/null && break
  sleep 0.1
done
"$@"
