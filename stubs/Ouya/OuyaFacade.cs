// Stand-in for the OUYA store (billing) API, not rebuilt: only the calls the game makes. It answers
// as the store does for an unpaid console: no receipts, and a purchase request that fails. Only a
// test's own call to RecordPurchase holds a purchase.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ouya.Console.Api
{
    /// <summary>A product identifier the game asks the store about.</summary>
    public class Purchasable
    {
        public Purchasable(string identifier)
        {
            Identifier = identifier;
        }

        public string Identifier { get; private set; }
    }

    /// <summary>A product the store offers.</summary>
    public class Product
    {
        public string Identifier { get; set; }
    }

    /// <summary>Proof that a product was bought.</summary>
    public class Receipt
    {
        public string Identifier { get; set; }
    }

    public class OuyaFacade
    {
        private static readonly OuyaFacade instance = new OuyaFacade();
        private readonly HashSet<string> purchases = new HashSet<string>();
        private readonly string gamerUuid = Guid.NewGuid().ToString();

        public static OuyaFacade Instance
        {
            get { return instance; }
        }

        public Task<string> RequestGamerUuid()
        {
            return Task.FromResult(gamerUuid);
        }

        public Task<IList<Product>> RequestProductList(IList<Purchasable> purchasables)
        {
            IList<Product> products = purchasables.Select(p => new Product { Identifier = p.Identifier }).ToList();
            return Task.FromResult(products);
        }

        public Task<IList<Receipt>> RequestReceipts()
        {
            IList<Receipt> receipts = purchases.Select(id => new Receipt { Identifier = id }).ToList();
            return Task.FromResult(receipts);
        }

        /// <summary>Succeeds only for a product that already holds a recorded purchase.</summary>
        public Task<bool> RequestPurchase(Product product, string uniquePurchaseId)
        {
            return Task.FromResult(purchases.Contains(product.Identifier));
        }

        /// <summary>Records a purchase, as the store does once a player pays. Only tests call it.</summary>
        public void RecordPurchase(string identifier)
        {
            purchases.Add(identifier);
        }
    }
}
