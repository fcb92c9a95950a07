/*
 * Maps one text key to another through a private dictionary filled from StringTable. AddADs loads
 * 19 fixed pairs and GetAD looks a key up; before AddADs runs, the table is empty and every lookup
 * returns null.
 */
using System.Collections.Generic;
using App.Strings;

namespace ELTERIX
{
    public class ADFunction
    {
        /// <summary>
        /// The dictionary compares keys with the default case-sensitive ordinal string equality.
        /// </summary>
        private Dictionary<string, string> ADs = new Dictionary<string, string>();
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a key that is already present. A second call
        /// on the same instance therefore fails at the first pair.
        /// </summary>
        public void AddADs()
        {
            ADs.Add(StringTable.GetString19(), StringTable.GetString20());
            ADs.Add(StringTable.GetString21(), StringTable.GetString22());
            ADs.Add(StringTable.GetString23(), StringTable.GetString24());
            ADs.Add(StringTable.GetString25(), StringTable.GetString26());
            ADs.Add(StringTable.GetString27(), StringTable.GetString28());
            ADs.Add(StringTable.GetString29(), StringTable.GetString30());
            ADs.Add(StringTable.GetString31(), StringTable.GetString32());
            ADs.Add(StringTable.GetString33(), StringTable.GetString34());
            ADs.Add(StringTable.GetString35(), StringTable.GetString36());
            ADs.Add(StringTable.GetString37(), StringTable.GetString38());
            ADs.Add(StringTable.GetString39(), StringTable.GetString40());
            ADs.Add(StringTable.GetString41(), StringTable.GetString42());
            ADs.Add(StringTable.GetString43(), StringTable.GetString44());
            ADs.Add(StringTable.GetString45(), StringTable.GetString46());
            ADs.Add(StringTable.GetString47(), StringTable.GetString48());
            ADs.Add(StringTable.GetString49(), StringTable.GetString50());
            ADs.Add(StringTable.GetString51(), StringTable.GetString52());
            ADs.Add(StringTable.GetString53(), StringTable.GetString54());
            ADs.Add(StringTable.GetString55(), StringTable.GetString56());
        }

        public string GetAD(string actualAD)
        {
            string ad;
            // The bool from TryGetValue is ignored, so an unknown key returns null; a null
            // actualAD throws ArgumentNullException.
            ADs.TryGetValue(actualAD, out ad);
            return ad;
        }
    }
}
