/*
 * Contract for validating against a menu master, resetting default values and data, and returning
 * values keyed by control name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ObmeNia
{
    public interface TORLANIAWebClass
    {
        LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type);
        void SetDefaultValuesAndCleanData();
        Dictionary<LANRERIAControlNames, String> GetControlValues();   
    }
}
