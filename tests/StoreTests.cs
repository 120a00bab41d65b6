/*
 * Checks the store screen with iapManager: payments are declined unless approved first.
 */
using Stores;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class StoreTests : Screen {
	[Fact]
	public void StoreDeclinesEveryPayment () {
		Prefs (("cash", 250));
		Scene store = Open (typeof (StoreManager), typeof (iapManager));
		store.Press ("Item2");
		Assert.Equal (250, PlayerPrefs.GetInt ("cash"));
		store.Press ("backtomain");
		Assert.Equal ("main", store.Level);
	}

	[Fact]
	public void ApprovedPurchasePaysItsPackOnce () {
		Prefs (("cash", 250));
		Scene store = Open (typeof (StoreManager), typeof (iapManager));
		UnityPurchasing.ApproveNextPurchase ();
		store.Press ("Item2");
		store.Press ("Item2");
		// One approval covers one purchase, so the second press is declined and cash rises by a
		// single pack.
		Assert.Equal (25250, PlayerPrefs.GetInt ("cash"));
	}
}
