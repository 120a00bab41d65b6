/*
 * Sells six consumable cash packs through Unity IAP and passes each completed purchase to
 * StoreManager. Start registers the product ids and starts initialization, and the store answers
 * through OnInitialized, which keeps the controller that every Buy method sends its id to. Each
 * purchase then comes back either through ProcessPurchase, which calls the StoreManager method
 * paired with the id, or through OnPurchaseFailed, which only logs it.
 */
using UnityEngine;
using UnityEngine.Purchasing;

namespace Stores
{
    public class iapManager : MonoBehaviour, IStoreListener
    {
        /// <summary>
        /// Set in Awake, so it holds the last iapManager to wake.
        /// </summary>
        public static iapManager Instance { get; set; }
        /// <summary>
        /// Null until OnInitialized runs, and each Buy method goes through it.
        /// </summary>
        private IStoreController controller;

        /// <summary>
        /// Each id is both registered with the store in Start and compared in ProcessPurchase, so
        /// editing one constant changes both.
        /// </summary>
        private const string cash2p5k = "cash2p5k";
        private const string cash25k = "cash25k";
        private const string cash250k = "cash250k";
        private const string cash500k = "cash500k";
        private const string cash1mil = "cash1mil";
        private const string cash2mil = "cash2mil";

        void Awake()
        {
            Instance = this;
        }

        void Start()
        {
            ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
            builder.AddProduct(cash2p5k, ProductType.Consumable);
            builder.AddProduct(cash25k, ProductType.Consumable);
            builder.AddProduct(cash250k, ProductType.Consumable);
            builder.AddProduct(cash500k, ProductType.Consumable);
            builder.AddProduct(cash1mil, ProductType.Consumable);
            builder.AddProduct(cash2mil, ProductType.Consumable);
            // Initialization returns nothing here and reports back through OnInitialized or
            // OnInitializeFailed.
            UnityPurchasing.Initialize(this, builder);
        }

        public void Buy2p5k()
        {
            // The outcome is not returned to the caller and arrives later through ProcessPurchase
            // or OnPurchaseFailed.
            controller.InitiatePurchase(cash2p5k);
        }

        public void Buy25k()
        {
            controller.InitiatePurchase(cash25k);
        }

        public void Buy250k()
        {
            controller.InitiatePurchase(cash250k);
        }

        public void Buy500k()
        {
            controller.InitiatePurchase(cash500k);
        }

        public void Buy1mil()
        {
            controller.InitiatePurchase(cash1mil);
        }

        public void Buy2mil()
        {
            controller.InitiatePurchase(cash2mil);
        }

        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            this.controller = controller;
        }

        public void OnInitializeFailed(InitializationFailureReason error)
        {
            Debug.Log("Store not initialized: " + error);
        }

        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
        {
            string id = args.purchasedProduct.definition.id;
            // The ids are distinct, so at most one branch runs, and an unlisted id runs none and
            // is still completed.
            if (id == cash2p5k) { StoreManager.Instance.b1(); }
            if (id == cash25k) { StoreManager.Instance.b2(); }
            if (id == cash250k) { StoreManager.Instance.b3(); }
            if (id == cash500k) { StoreManager.Instance.b4(); }
            if (id == cash1mil) { StoreManager.Instance.b5(); }
            if (id == cash2mil) { StoreManager.Instance.b6(); }
            // Complete tells the store the consumable has been handled and need not be delivered
            // again.
            return PurchaseProcessingResult.Complete;
        }

        public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
        {
            Debug.Log("Purchase of " + product.definition.id + " failed: " + failureReason);
        }
    }
}
