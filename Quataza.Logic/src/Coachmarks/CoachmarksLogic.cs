/*
 * Tracks which coachmarks the user has already seen by storing a true flag for each coachmark type
 * in BlobCache.LocalMachine under a fixed key. ShouldShowAndSaveCoachmark checks the flag first
 * and writes it only on a first showing, so later calls for that type return false.
 */
using Akavache;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Quataza.Interop.Coachmarks;
using Quataza.Models.Enums;

namespace Quataza.Logic.Coachmarks
{
	public class CoachmarksLogic : ICoachmarksLogic
	{
		public async Task<bool> ShouldShowAndSaveCoachmark(CoachmarkType type)
		{
			bool shouldShow = await ShouldShowCoachmark(type);
			if (shouldShow)
			{
				await SaveCoachmarkSeen(type);
			}

			return shouldShow;
		}

		public async Task<bool> ShouldShowCoachmark(CoachmarkType type)
		{
			string cacheKey = CoachmarkTypeToCacheKey(type);
			try
			{
				// Reading a key that was never written fails and lands in the catch below, which
				// treats the coachmark as not yet seen.
				bool coachmarkAlreadySeen = await BlobCache.LocalMachine.GetObject<bool>(cacheKey);
				if (coachmarkAlreadySeen)
				{
					return false;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine($"{nameof(ShouldShowCoachmark)} Get value from {cacheKey} failed : {e.GetType()}");
				return true;
			}

			return true;
		}

		private async Task SaveCoachmarkSeen(CoachmarkType type)
		{
			string cacheKey = CoachmarkTypeToCacheKey(type);
			try
			{
				await BlobCache.LocalMachine.InsertObject(cacheKey, true);
			}
			catch (Exception e)
			{
				// A failed write is only logged, so the coachmark can show again on a later call.
				Console.WriteLine($"{nameof(ShouldShowCoachmark)} Set value for {cacheKey} failed : {e.GetType()}");
			}
		}

		private string CoachmarkTypeToCacheKey(CoachmarkType type)
		{
			switch (type)
			{
				case CoachmarkType.Assistance:
					return "CoachmarkAssistance";
				case CoachmarkType.Home:
					return "CoachmarkHome";
				case CoachmarkType.MyQuataza:
					return "CoachmarkMyQuataza";
				case CoachmarkType.Products:
					return "CoachmarkProduct";
			}

			// Types without a mapping give a null key, which is then used for both the read and
			// the write.
			return null;
		}
	}
}
