/*
 * Reads the Modules table into a list holding one name and active flag per row.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MelvinixDataLib
{
    public class Security
    {
        /// <summary>Every module of the suite, with whether the company has it.</summary>
        public static List<MelvinixModules> GetModules()
        {
            List<MelvinixModules> modules = new List<MelvinixModules>();
            foreach (DataRow row in Database.Query("SELECT Name, Active FROM Modules").Rows)
            {
                // Convert.ToBoolean makes a numeric 0 or 1 in the row read as false or true.
                modules.Add(new MelvinixModules { Name = (string)row["Name"], Active = Convert.ToBoolean(row["Active"]) });
            }
            return modules;
        }

        public class MelvinixModules
        {
            public string Name { get; set; }
            public bool Active { get; set; }
        }
    }
}
