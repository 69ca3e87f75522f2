/*
 * Declares a mobile number record as four private strings: id, owner, category and number.
 */
namespace BELDAVIK.InventoryManagement.Model.PersonModule
{
    public class MobileNo
    {
        private string mob_id;
        private string mob_owner;
        private string mob_category;
        private string mob_no;

        public MobileNo()
        {
        }
    }
}
