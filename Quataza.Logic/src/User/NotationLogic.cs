using System;
using System.Threading.Tasks;
using System.Reactive;
using System.Reactive.Linq;
using MvvmCross;
using Akavache;
using Quataza.Interop.Synchronization;
using Quataza.Interop.User;
using Quataza.Models.Notation;

namespace Quataza.Logic.User {
	/// <summary>
	/// Notation logic class.
	/// </summary>
	public class NotationLogic : INotationLogic {
		/// <summary>
		/// Loaded lazily from the local cache and then kept in memory; every counter update writes
		/// this whole object back under the same key.
		/// </summary>
		private NotationTrigger notationTrigger;
		/// <summary>
		/// Stays null until a caller passes a value or the configuration provider supplies one;
		/// once set it is reused on later calls.
		/// </summary>
		private long? homeOccurrenceConfig;

		/// <summary>
		/// Determines whether the notation process is active or not.
		/// </summary>
		/// <returns>True if active.</returns>
		public async Task<Boolean> IsNotationProcessActive() {
			// Any failure, including no stored trigger yet, starts from a fresh trigger, so a
			// first run counts from zero.
			try {
				if (this.notationTrigger == null)
					this.notationTrigger = await BlobCache.LocalMachine.GetObject<NotationTrigger>("NotationTrigger");
			} catch {
				this.notationTrigger = new NotationTrigger();
			}

			return !this.notationTrigger.UserHasMadeChoice;
		}

		/// <summary>
		/// Determines whether the notation must be shown or not.
		/// </summary>
		/// <returns>True if the notation must be shown.</returns>
		public async Task<Boolean> MustShowNotation(Int64? occurrence = null) {
			// A null argument keeps the earlier threshold, so one caller can set it and later
			// calls can omit it.
			this.homeOccurrenceConfig = occurrence == null ? this.homeOccurrenceConfig : occurrence;

			try {
				if (this.notationTrigger == null)
					this.notationTrigger = await BlobCache.LocalMachine.GetObject<NotationTrigger>("NotationTrigger");
			} catch {
				this.notationTrigger = new NotationTrigger();
			}

			if (this.homeOccurrenceConfig == null) {
				this.homeOccurrenceConfig = Mvx.IoCProvider.Resolve<IConfigurationProvider>()?.HomeOccurrenceToDisplayNotation;
			}

			// Falls back to 10 when neither caller nor configuration gives a threshold.
			return this.notationTrigger.MustShowNotation(this.homeOccurrenceConfig == null ? 10 : (long)this.homeOccurrenceConfig);
		}

		/// <summary>
		/// Notifies that the user chose an option
		/// </summary>
		public async Task NotifyChoice() {
			// Assumes the trigger was loaded by an earlier check; these update methods do not load
			// it themselves.
			this.notationTrigger.UserHasMadeChoice = true;
			await BlobCache.LocalMachine.InsertObject<NotationTrigger>("NotationTrigger", this.notationTrigger);
		}

		/// <summary>
		/// Add a "later" choice.
		/// </summary>
		public async Task AddLaterOccurrence() {
			this.notationTrigger.LaterChoiceCount++;
			await BlobCache.LocalMachine.InsertObject<NotationTrigger>("NotationTrigger", this.notationTrigger);
		}

		/// <summary>
		/// Add Access of Simple Product Page occurrence.
		/// </summary>
		public async Task AddProductSeenOccurrence() {
			// A product page opened by a link can come before the home page has loaded the trigger.
			if (this.notationTrigger == null)
				await this.IsNotationProcessActive();
			this.notationTrigger.ProductDetailViewCount++;
			await BlobCache.LocalMachine.InsertObject<NotationTrigger>("NotationTrigger", this.notationTrigger);
		}

		/// <summary>
		/// Add Access of Home Page occurrence.
		/// </summary>
		public async Task AddHomeSeenOccurrence() {
			// Home visits only count after the user has postponed at least once.
			if (this.notationTrigger.LaterChoiceCount > 0) {
				this.notationTrigger.OpenAppCount++;
				await BlobCache.LocalMachine.InsertObject<NotationTrigger>("NotationTrigger", this.notationTrigger);
			}
		}
	}
}
