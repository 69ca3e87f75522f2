/*
 * Declares an email record as four private strings: id, owner, category and address.
 */
namespace BELDAVIK.InventoryManagement.Model.PersonModule
{
    public class EmailId
    {
        private string email_id;
        private string email_owner;
        private string email_category;
        private string email_addr;

        public EmailId()
        {
        }
    }
}
