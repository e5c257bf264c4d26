// Stand-in for the analytics add-on: screen hits are recorded here and sent nowhere.
using System.Collections.Generic;

namespace GoogleAnalytics
{
	public static class Client
	{
		public static readonly List<string> screenHits = new List<string>();

		public static void SendScreenHit(string screenName)
		{
			screenHits.Add(screenName);
		}
	}
}
