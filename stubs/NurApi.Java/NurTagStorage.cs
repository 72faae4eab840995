// Stand-in for the NurApi reader library's Java side and the reader device: the tags that
// inventories found, one entry per EPC.
using System;
using System.Collections.Generic;

namespace com.soltalin.nurapi
{
	public class NurTagStorage
	{
		readonly List<NurTag> tags = new List<NurTag> ();

		public int size ()
		{
			lock (tags)
				return tags.Count;
		}

		public NurTag get (int idx)
		{
			lock (tags)
				return tags [idx];
		}

		public void clear ()
		{
			lock (tags)
				tags.Clear ();
		}

		// Adds the tag, or updates the entry with its EPC; true when it was added.
		internal bool Put (NurTag tag)
		{
			lock (tags) {
				int i = tags.FindIndex (t => t.getEpcString () == tag.getEpcString ());
				if (i >= 0) {
					tags [i] = tag;
					return false;
				}
				tags.Add (tag);
				return true;
			}
		}
	}
}
