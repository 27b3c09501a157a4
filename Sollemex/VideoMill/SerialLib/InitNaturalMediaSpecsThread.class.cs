/*
 * Refreshes natural duration and tag data for the items in VideoListObj, optionally only those
 * whose Id2 appears in MatchList. It then reports through ThreadCompletedCallbackHandler how many
 * items had no local file. Start does the work on the thread that calls it and invokes the
 * callback on that same thread.
 */
using System;
using System.Collections.Generic;

namespace Sollemex.VideoMill.SerialLib
	{
	public class InitNaturalMediaSpecsThread
		{
		VideoList videoListObj;
		public VideoList VideoListObj
			{
				get {return videoListObj;}
				set	{videoListObj = value;}
			}

		/// <summary>
		/// Start does not reset this, so a second run on the same object reports the sum of both
		/// runs.
		/// </summary>
		int numErrors;

		List<int> matchList;
		public List<int> MatchList
			{
				get {return matchList;}
				set	{matchList = value;}
			}

		public delegate void ThreadCompletedDelegateDelegate(int numErrors);

		ThreadCompletedDelegateDelegate threadCompletedCallbackHandler;
		public ThreadCompletedDelegateDelegate ThreadCompletedCallbackHandler
			{
				get {return threadCompletedCallbackHandler;}
				set	{threadCompletedCallbackHandler = value;}
			}

		public InitNaturalMediaSpecsThread()
			{
			threadCompletedCallbackHandler = null;
			}

		public void Start()
			{
			System.Threading.Thread thisThread;
			
			thisThread = System.Threading.Thread.CurrentThread;

			InitNaturalDurations();

			if(threadCompletedCallbackHandler != null)
				threadCompletedCallbackHandler(numErrors);
			}

		private void InitNaturalDurations()
			{
			TimeSpan nat;
			VideoItem item;
			int ndx;
			int cnt;
			bool match;

			nat = new TimeSpan(0);

			cnt = VideoListObj.videoItems.Count;
			match = true;
			try
				{
				// Walks from the last item to the first; an exception from any item ends the scan,
				// and the callback still runs with the count reached so far.
				for(ndx = cnt - 1;ndx > -1; ndx--)
					{
					match = true;
					item = VideoListObj.videoItems[ndx];
					if(matchList != null)
						{match = this.MatchId(item.Id2);}

					if(match == true)
						{

						if(! MediaManager.FileExistsLocal(item) )
							{
							numErrors += 1;
							continue;
							}


						MediaManager.NatDurationAndTagsAcquire(item, true);
						if(item.MediaType == 0)
							{
							continue;
							}
						}
					}
				}
			catch(Exception)
				{
				}

			}

		/// <summary>
		/// Linear search; returns false when MatchList is null.
		/// </summary>
		bool MatchId(int aId)
			{
			bool ret = false;

			if(matchList == null)
				return ret;

			foreach(int item in this.matchList)
				{
				if(aId == item)
					{
					ret = true;
					break;
					}
				}

			return ret;
			}


		}
	}
