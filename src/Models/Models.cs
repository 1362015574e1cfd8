/*
 * Entity classes for the three tables, each holding only an integer Id key.
 */
namespace Obravel.Purchases.DAL.Models
{
    public class Purchase
    {
        public int Id { get; set; }
    }

    public class CustomSetting
    {
        public int Id { get; set; }
    }

    public class SubsriptionPurchase
    {
        public int Id { get; set; }
    }
}
