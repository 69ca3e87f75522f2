/*
 * Declares an organization record as private fields: three dates, tax and registration numbers
 * kept as strings, and references to an Address, two Person contacts and two TelephoneNo values
 * from PersonModule.
 */
using System;
using BELDAVIK.InventoryManagement.Model.PersonModule;

namespace BELDAVIK.InventoryManagement.Model.Organization
{
    public class Organization
    {
        private string org_id;
        private string org_name;
        private string org_category;
        private DateTime org_createddate;
        private DateTime org_incorporated_date;
        private DateTime org_business_commencement_date;
        private string org_pancard;
        private string org_service_tax_no;
        private string org_sales_tax_no;
        private string org_vat_no;
        private Address org_address;
        private Person org_primary_contact;
        private Person org_secondary_contact;
        private TelephoneNo org_board_line_no;
        private TelephoneNo org_fax_no;

        /// <summary>
        /// The empty constructor assigns nothing, so every reference and string stays null and
        /// every DateTime stays DateTime.MinValue.
        /// </summary>
        public Organization()
        {
        }
    }
}
