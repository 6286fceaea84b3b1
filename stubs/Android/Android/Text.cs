// Stand-in for Android.Text of Mono.Android: a SpannableString that really keeps its spans and
// finds them by range as Android's does, and ImageSpan.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Java.Lang
{
	public interface ICharSequence
	{
		string ToString ();
	}
}

namespace Android.Text
{
	public enum SpanTypes
	{
		ExclusiveExclusive = 33,
	}

	public interface ISpannable : Java.Lang.ICharSequence
	{
		Java.Lang.Object[] GetSpans (int start, int end, Java.Lang.Class type);
		int GetSpanStart (Java.Lang.Object tag);
		int GetSpanEnd (Java.Lang.Object tag);
		void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags);
		void RemoveSpan (Java.Lang.Object what);
	}

	public class SpannableString : Java.Lang.Object, ISpannable
	{
		readonly string text;
		readonly List<(Java.Lang.Object What, int Start, int End)> spans = new List<(Java.Lang.Object, int, int)> ();

		public SpannableString (string source) { text = source; }

		/// <summary>The spans of that type touching the range, by Android's rule: a non-empty span only adjoining a non-empty range does not count.</summary>
		public Java.Lang.Object[] GetSpans (int start, int end, Java.Lang.Class type)
		{
			return spans.Where (s => type.IsInstance (s.What) && s.Start <= end && s.End >= start
					&& (s.Start == s.End || start == end || (s.Start != end && s.End != start)))
				.Select (s => s.What).ToArray ();
		}

		public int GetSpanStart (Java.Lang.Object tag) => spans.FindIndex (s => s.What == tag) is int i && i >= 0 ? spans [i].Start : -1;

		public int GetSpanEnd (Java.Lang.Object tag) => spans.FindIndex (s => s.What == tag) is int i && i >= 0 ? spans [i].End : -1;

		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			if (start < 0 || end > text.Length || start > end)
				throw new IndexOutOfRangeException ("setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
			RemoveSpan (what);
			spans.Add ((what, start, end));
		}

		public void RemoveSpan (Java.Lang.Object what) => spans.RemoveAll (s => s.What == what);

		public override string ToString () => text;
	}
}

namespace Android.Text.Style
{
	public class ImageSpan : Java.Lang.Object
	{
		public ImageSpan (Context context, int resourceId) { ResourceId = resourceId; }

		/// <summary>The drawable the span shows in place of its text.</summary>
		public int ResourceId { get; }
	}
}
