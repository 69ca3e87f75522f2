/*
 * Declares a person record with scalar details and one reference each to Address, TelephoneNo,
 * MobileNo and EmailId; the empty constructor leaves those references null.
 */
using System;

namespace BELDAVIK.InventoryManagement.Model.PersonModule
{
    public class Person
    {
        private string person_code;
        private string person_title;
        private string person_name;
        private DateTime birthdate;
        private string gender;
        private string imagefilepath;
        private Address person_address;
        private TelephoneNo person_telephoneno;
        private MobileNo person_mobileno;
        private EmailId person_emailid;

        public Person()
        {
        }
    }
}
