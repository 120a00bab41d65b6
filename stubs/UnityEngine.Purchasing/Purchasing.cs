// A stand-in for Unity IAP (UnityEngine.Purchasing), a billing service that is not rebuilt here: only the members iapManager calls.
// It never takes payment: every purchase is answered to the store's listener as failed, payment declined.
// Only a test's own call to UnityPurchasing.ApproveNextPurchase lets the next purchase complete.
using System.Collections.Generic;

namespace UnityEngine.Purchasing {
	public enum ProductType { Consumable }
	public enum PurchaseProcessingResult { Complete }
	public enum PurchaseFailureReason { PaymentDeclined }
	public enum InitializationFailureReason { NoProductsAvailable }

	public interface IPurchasingModule {}
	public interface IExtensionProvider {}

	public interface IStoreController {
		void InitiatePurchase (string productId);
	}

	public interface IStoreListener {
		void OnInitialized (IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed (InitializationFailureReason error);
		PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args);
		void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason);
	}

	public class StandardPurchasingModule : IPurchasingModule {
		public static StandardPurchasingModule Instance () {
			return new StandardPurchasingModule ();
		}
	}

	public class ProductDefinition {
		public string id { get; private set; }

		internal ProductDefinition (string id) {
			this.id = id;
		}
	}

	public class Product {
		public ProductDefinition definition { get; private set; }

		internal Product (string id) {
			definition = new ProductDefinition (id);
		}
	}

	public class PurchaseEventArgs {
		public Product purchasedProduct { get; private set; }

		internal PurchaseEventArgs (Product product) {
			purchasedProduct = product;
		}
	}

	public class ConfigurationBuilder {
		internal readonly Dictionary<string, Product> products = new Dictionary<string, Product> ();

		public static ConfigurationBuilder Instance (IPurchasingModule module) {
			return new ConfigurationBuilder ();
		}

		public ConfigurationBuilder AddProduct (string id, ProductType type) {
			products [id] = new Product (id);
			return this;
		}
	}

	public static class UnityPurchasing {
		static bool approved;

		public static void Initialize (IStoreListener listener, ConfigurationBuilder builder) {
			listener.OnInitialized (new Store (listener, builder.products), null);
		}

		// For tests only: the next purchase is paid and handed to the listener to process.
		public static void ApproveNextPurchase () {
			approved = true;
		}

		class Store : IStoreController {
			readonly IStoreListener listener;
			readonly Dictionary<string, Product> products;

			public Store (IStoreListener listener, Dictionary<string, Product> products) {
				this.listener = listener;
				this.products = products;
			}

			public void InitiatePurchase (string productId) {
				Product product = products [productId];
				if (approved) {
					approved = false;
					listener.ProcessPurchase (new PurchaseEventArgs (product));
				} else
					listener.OnPurchaseFailed (product, PurchaseFailureReason.PaymentDeclined);
			}
		}
	}
}
