/*
 * Declares a department record as private fields; it refers to its organization and business unit
 * by string id, not by object reference.
 */
using System;

namespace BELDAVIK.InventoryManagement.Model.Organization
{
    public class Department
    {
        private string dept_id;
        private string dept_org_id;
        private string dept_org_bu_id;
        private string dept_name;
        private int dept_total_employees;
        private DateTime dept_created_date;

        public Department()
        {
        }
    }
}
