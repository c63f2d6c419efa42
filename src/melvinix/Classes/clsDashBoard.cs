using System;
using MelvinixDataLib;

namespace melvinix.Classes
{
    public static class clsDashBoard
    {
        /// <summary>Whether the company lets its branches' inventories be searched.</summary>
        public static bool IsBranchInventoryEnabled()
        {
            return Convert.ToBoolean(Parameters.Company()["BranchInventory"]);
        }
    }
}
