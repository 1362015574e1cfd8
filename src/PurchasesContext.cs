/*
 * Entity Framework context with one set for each table the initial migration creates, plus a query
 * for tracked entities waiting to be inserted.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Obravel.Purchases.DAL.Models;

namespace Obravel.Purchases.DAL
{
    public class PurchasesContext : DbContext, IDbContext
    {
        public DbSet<Purchase> Purchases { get; set; }

        public DbSet<CustomSetting> CustomSettings { get; set; }

        public DbSet<SubsriptionPurchase> SubsriptionPurchases { get; set; }

        /// <summary>
        /// Returns tracked entries of type T that are in the Added state, meaning added but not yet
        /// saved.
        /// </summary>
        public IEnumerable<DbEntityEntry<T>> Added<T>() where T : class
        {
            return ChangeTracker.Entries<T>().Where(e => e.State == EntityState.Added);
        }
    }
}
