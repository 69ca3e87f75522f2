/*
 * Declares an address record as nine private strings, with its owner and category held as plain
 * strings rather than object references.
 */
namespace BELDAVIK.InventoryManagement.Model.PersonModule
{
    public class Address
    {
        private string addr_id;
        private string addr_owner;
        private string addr_category;
        private string addr_ln1;
        private string addr_city;
        private string addr_pincode;
        private string addr_district;
        private string addr_state;
        private string addr_country;

        public Address()
        {
        }
    }
}
