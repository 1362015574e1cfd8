/*
 * Initial Code First migration that creates the Purchases, CustomSettings and SubsriptionPurchases
 * tables, each with only an identity integer Id as primary key. The metadata members give the
 * migration id and a Target model. That model is built each time it is read from the current
 * PurchasesContext, written as EDMX, gzip-compressed and Base64-encoded.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.IO;
using System.IO.Compression;
using System.Xml;

namespace Obravel.Purchases.DAL.Migrations
{
    public class Initial : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable("dbo.Purchases", c => new { Id = c.Int(nullable: false, identity: true) }).PrimaryKey(t => t.Id);
            CreateTable("dbo.CustomSettings", c => new { Id = c.Int(nullable: false, identity: true) }).PrimaryKey(t => t.Id);
            CreateTable("dbo.SubsriptionPurchases", c => new { Id = c.Int(nullable: false, identity: true) }).PrimaryKey(t => t.Id);
        }

        string IMigrationMetadata.Id => "202608010000000_Initial";

        string IMigrationMetadata.Source => null;

        string IMigrationMetadata.Target
        {
            get
            {
                var stream = new MemoryStream();
                using (var zip = new GZipStream(stream, CompressionMode.Compress))
                using (var writer = XmlWriter.Create(zip))
                using (var context = new PurchasesContext())
                {
                    EdmxWriter.WriteEdmx(context, writer);
                }
                // ToArray runs only after the using block has disposed the GZip stream, which
                // flushes its last compressed block into the memory stream; reading it earlier
                // would give truncated data.
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
