/*
 * Declares a functional unit record linked to organization, department and business unit by string
 * ids; with no access modifier the class is internal to its assembly.
 */
using System;

namespace BELDAVIK.InventoryManagement.Model.Organization
{
    class FunctionalUnit
    {
        private string fu_id;
        private string fu_org_id;
        private string fu_dept_id;
        private string fu_bu_id;
        private string fu_name;
        private int fu_total_employee;
        private DateTime fu_created_date;

        public FunctionalUnit()
        {
        }
    }
}
