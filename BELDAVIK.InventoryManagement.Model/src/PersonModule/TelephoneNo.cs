/*
 * Declares a telephone number record as four private strings: id, owner, category and number.
 */
namespace BELDAVIK.InventoryManagement.Model.PersonModule
{
    public class TelephoneNo
    {
        private string tel_id;
        private string tel_owner;
        private string tel_category;
        private string tel_no;

        public TelephoneNo()
        {
        }
    }
}
