/*
 * Brings the database schema up to date with Entity Framework migrations, using the Configuration
 * settings type by default; subclasses may pass another configuration.
 */
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Linq;

namespace Obravel.Purchases.DAL.Migrations
{
    public class Migrate
    {
        public static void RunMigrations()
        {
            RunMigrations<Configuration>();
        }

        protected static void RunMigrations<T>() where T : DbMigrationsConfiguration, new()
        {
            var dbMigrator = new DbMigrator(new T());
            // Update runs only when migrations are pending, so a current database is left
            // untouched.
            if (dbMigrator.GetPendingMigrations().Any())
            {
                dbMigrator.Update();
            }
        }

    }
}
