/*
 * Declares a business unit record as private fields: string ids, a name, a creation date and an
 * employee count.
 */
using System;

namespace BELDAVIK.InventoryManagement.Model.Organization
{
    public class BusinessUnit
    {
        private string bu_id;
        private string bu_org_id;
        private string bu_name;
        private DateTime bu_created_date;
        private int bu_total_employees;

        public BusinessUnit()
        {
        }
    }
}
