/*
 * Migrations configuration for PurchasesContext that keeps every default setting.
 */
using System.Data.Entity.Migrations;

namespace Obravel.Purchases.DAL.Migrations
{
    public sealed class Configuration : DbMigrationsConfiguration<PurchasesContext>
    {
    }
}
