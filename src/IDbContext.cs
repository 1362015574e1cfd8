/*
 * Defines the data layer's Entity Framework context contract: three entity sets, committing
 * pending changes, and generic access to change-tracker entries of a given entity type.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Obravel.Purchases.DAL.Models;
namespace Obravel.Purchases.DAL
{
    public interface IDbContext
    {
        DbSet<Purchase> Purchases { get; set; }

        DbSet<CustomSetting> CustomSettings { get; set; }

        DbSet<SubsriptionPurchase> SubsriptionPurchases { get; set; }
        
        int SaveChanges();

        IEnumerable<DbEntityEntry<T>> Added<T>() where T : class; 
    }
}
