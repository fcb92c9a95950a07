/*
 * Builds a truck table in code, stores it as text lines, and reloads it by parsing those lines.
 * Each entry is created by AddNewTruck under its model string. AddMessages, AddRanges and the two
 * AddOther overloads then complete it; they look the model up and quietly skip unknown keys.
 * GetTruck runs AddAll, GravarNoBD and ReadAllTrucksFromMemory, in that order, before one lookup.
 * The public name-list wrappers go through GetNames, which loads the file only when the dictionary
 * is empty. Every load ends by deleting the file named by StringTable.LoadString2059.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App.Strings;
using Core;

namespace ELTERIX
{
    /// <summary>
    /// Keeps the truck catalogue in a dictionary keyed by model string. It is rebuilt from a fixed
    /// table in AddAll, written to a separator-joined file, and read back. The dictionary works
    /// as a short-lived buffer, not a cache: GravarNoBD and GetNames both empty it when they
    /// finish. Instance methods change shared fields without locking, and Dictionary is not safe
    /// for concurrent writers, so one instance should be used from one thread at a time.
    /// </summary>
    public class AllTrucks
    {

        #region ATRIBUTOS

        /// <summary>
        /// Keyed by Modelo, not by Name: AddNewTruck stores each Truck under its model argument,
        /// and every setter and GetTruck look up by that same key. Some table rows share a Name,
        /// for example the two rows that pass StringTable.GetString1560 as Name. They can coexist
        /// only because their models differ. What the field holds at any moment depends on which
        /// method ran last: the code table, the parsed file, or nothing.
        /// </summary>
        private Dictionary<String, Truck> allTrucks = new Dictionary<String, Truck>();
        /// <summary>
        /// Holds the split rows of one file read. ReadAllTrucksFromMemory fills it completely
        /// before it touches allTrucks, so an error while opening or reading the file leaves the
        /// dictionary as it was. The queue is cleared at the start of each read, not at the end, so
        /// the rows from the last read stay in memory until the next one.
        /// </summary>
        private Queue<String[]> trucksReadingFromFile = new Queue<String[]>();

        #endregion

        #region Data Base

        /// <summary>
        /// Grava no BD
        /// </summary>
        private void GravarNoBD()
        {
            // The reader opens the same StringTable.GetString1472 path, and that shared path is
            // the only link between writer and reader. Changing one path without the other makes
            // GetTruck parse a file this method did not write.
            string path = StringTable.GetString1472();

            File.WriteAllText(path, string.Empty);
            // File.CreateText opens the path for writing and replaces any existing content, so the
            // file afterwards holds exactly the entries in allTrucks at this moment. If building a
            // row throws, the using block still disposes the writer, and the file keeps only the
            // rows written before the error.
            using (StreamWriter writer = File.CreateText(path))
            {
                // Rows come out in the dictionary's enumeration order. The reader does not depend
                // on that order, because each row carries its own model in column 6 and is
                // re-keyed from it.
                Dictionary<string, Truck>.ValueCollection myListTruks = allTrucks.Values;
                foreach (var item in myListTruks)
                {
                    // One WriteLine per truck, and the reader treats each line as one row. A field
                    // containing a line break would therefore be read back as two malformed rows,
                    // each failing the column checks in ReadAllTrucksFromMemory.
                    writer.WriteLine(GetAllDataPrettified(item));
                }
            }
            // From here until the next read the entries exist only in the file. A GetNames call in
            // this window finds the dictionary empty and loads from the file.
            allTrucks.Clear();
        }

        /// <summary>
        /// Gera uma string com todos os caracteres de uma linha do BD
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>

        private string GetAllDataPrettified(Truck t)
        {
            // x and y start from the StringTable.GetString1 value and grow by one point plus one
            // GetString133 separator per element. A six-element array therefore adds six points
            // and six separators, and an array with no elements leaves x at the start value.
            string x = StringTable.GetString1();
            string y = StringTable.GetString1();
            // foreach throws NullReferenceException if XPont is null, and the save stops partway
            // through the file. Each model named in AddMapPoints that exists in the dictionary
            // gets a six-element array there. A model missing from that list keeps whatever XPont
            // a new Truck starts with.
            foreach (string xi in t.XPont)
                x += xi + StringTable.GetString133();
            // The Y points use the same separator and the same trailing-separator layout as X. X
            // and Y of equal length therefore split back into arrays of equal length, and every
            // pair of arrays in AddMapPoints has six elements on each side.
            foreach (string yi in t.YPont)
                y += yi + StringTable.GetString133();
            // This column order is the file format. ReadAllTrucksFromMemory reads the columns by
            // position: 0 Name, 1 Marca, 2 TorqueMax, 3 MsgTest, 4 MsgTestTorkGen, 5
            // MsgTestTorkComp, 6 Modelo, 7 Calculo, 8 VolMotor, 9 X points, 10 Y points, 11
            // MapaGenerico, 12 Euro, 13 GenericModel, 14 AirEscapeTemperature, 15 MsgLeituraID, 16
            // validRotMin, 17 validRotMax. That makes 18 columns. Adding, removing or reordering a
            // field here needs the same change to the indices there. The reader splits on this
            // same GetString359 separator. No field may contain it, or every later
            // column shifts by one.
            var truckDataPretified = t.Name +
                StringTable.GetString359() + t.Marca +
                StringTable.GetString359() + t.TorqueMax.ToString() +
                StringTable.GetString359() + t.MsgTest.ToString() +
                StringTable.GetString359() + t.MsgTestTorkGen.ToString() +
                StringTable.GetString359() + t.MsgTestTorkComp.ToString() +
                StringTable.GetString359() + t.Modelo +
                StringTable.GetString359() + t.Calculo +
                StringTable.GetString359() + t.VolMotor +
                StringTable.GetString359() + x +
                StringTable.GetString359() + y +
                StringTable.GetString359() + t.MapaGenerico.ToString() +
                StringTable.GetString359() + t.Euro +
                StringTable.GetString359() + t.GenericModel.ToString() +
                StringTable.GetString359() + t.AirEscapeTemperature +
                StringTable.GetString359() + t.MsgLeituraID.ToString()+
                StringTable.GetString359() + t.validRotMin.ToString()+
                StringTable.GetString359() + t.validRotMax.ToString();
            // The line has 17 GetString359 separators between its 18 fields and none at the end,
            // so splitting it gives exactly 18 elements. MapaGenerico and GenericModel are written
            // with bool.ToString. The reader turns columns 11 and 13 back into booleans by
            // comparing them with StringTable.LoadString2058, so they read back as true only when
            // that string equals the text written here.
            return truckDataPretified;
        }

        /// <summary>
        /// Rebuilds the whole catalogue in code. Each entry takes four calls in a fixed order.
        /// AddNewTruck creates the Truck. AddMessages, AddRanges and the string overload of
        /// AddOther then fill fields by looking the model up. A setter given a model string other
        /// than the one passed to AddNewTruck changes nothing, because the setters return as soon
        /// as the key is missing. Every AddNewTruck call here passes false for generic, so each
        /// entry starts with GenericModel false.
        /// </summary>
        private void AddAll()
        {
            // Clearing first lets GetTruck run more than once. After a GetTruck the dictionary
            // still holds the parsed rows, and without this line the first AddNewTruck below would
            // call Dictionary.Add on a key that is already present and throw ArgumentException.
            allTrucks.Clear();

            // Name comes from GetString1473 and Modelo from GetString1474. The model string is the
            // key, so each of the next three calls has to pass GetString1474 again to reach this
            // entry.
            AddNewTruck(StringTable.GetString1473(), StringTable.GetString1474(), false);
            AddMessages(StringTable.GetString1474(), 'e', 'e', 'e', 'V');  //Mensagem de erro, Torque gen max, Torque comp max, leitura ID
            // AddRanges takes its arguments in the order brand, torque, air, minimum, maximum.
            // Here Marca is GetString1475, TorqueMax is 600, AirEscapeTemperature comes from
            // GetString1343, validRotMin is 1300 and validRotMax is 1700. On save these become
            // columns 1, 2, 14, 16 and 17. Column 2 reads back as the integer 600, which passes
            // the TryParse check that decides whether a row is kept.
            AddRanges(StringTable.GetString1474(), StringTable.GetString1475(), 600, StringTable.GetString1343(), 1300, 1700);
            // The four-string AddOther sets Calculo from GetString1476, VolMotor from
            // GetString1477 and Euro from GetString477. Euro becomes column 12, the value GetNames
            // compares with its euro argument. Rows after this one differ mostly in the VolMotor
            // string and in the numbers passed to AddRanges.
            AddOther(StringTable.GetString1474(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            // This entry repeats the message characters and the brand of the first one. All
            // entries whose Marca is GetString1475 are what the wrapper passing GetString1475 to
            // GetNames returns.
            AddNewTruck(StringTable.GetString1478(), StringTable.GetString1479(), false);
            AddMessages(StringTable.GetString1479(), 'e', 'e', 'e', 'V');
            // Same brand and torque as the first entry, but the window is 1200 to 1600 and
            // VolMotor comes from GetString1480.
            AddRanges(StringTable.GetString1479(), StringTable.GetString1475(), 600, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.GetString1479(), StringTable.GetString1476(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1481(), StringTable.GetString1482(), false);
            AddMessages(StringTable.GetString1482(), 'e', 'e', 'e', 'V');
            // TorqueMax 760 with a window of 1400 to 1800. The number passes through
            // TorqueMax.ToString on save and Int32.TryParse on read, so an integer stays the same
            // across the round trip.
            AddRanges(StringTable.GetString1482(), StringTable.GetString1475(), 760, StringTable.GetString1343(), 1400, 1800);
            AddOther(StringTable.GetString1482(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1484(), StringTable.GetString1485(), false);
            AddMessages(StringTable.GetString1485(), 'e', 'e', 'e', 'V');
            // TorqueMax is 443. validRotMin 1100 and validRotMax 1900 give the widest window among
            // the GetString1475 entries.
            AddRanges(StringTable.GetString1485(), StringTable.GetString1475(), 443, StringTable.GetString1343(), 1100, 1900);
            AddOther(StringTable.GetString1485(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1486(), StringTable.GetString1487(), false);
            AddMessages(StringTable.GetString1487(), 'e', 'e', 'e', 'V');
            AddRanges(StringTable.GetString1487(), StringTable.GetString1475(), 600, StringTable.GetString1343(), 1300, 1700);
            AddOther(StringTable.GetString1487(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1488(), StringTable.GetString1489(), false);
            AddMessages(StringTable.GetString1489(), 'e', 'e', 'e', 'V');
            AddRanges(StringTable.GetString1489(), StringTable.GetString1475(), 600, StringTable.GetString1343(), 1300, 1700);
            AddOther(StringTable.GetString1489(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1490(), StringTable.GetString1491(), false);
            AddMessages(StringTable.GetString1491(), 'e', 'e', 'e', 'V');
            AddRanges(StringTable.GetString1491(), StringTable.GetString1475(), 720, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.GetString1491(), StringTable.GetString1476(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1492(), StringTable.GetString1493(), false);
            AddMessages(StringTable.GetString1493(), 'e', 'e', 'e', 'V');
            AddRanges(StringTable.GetString1493(), StringTable.GetString1475(), 720, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.GetString1493(), StringTable.GetString1476(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1494(), StringTable.GetString1495(), false);
            AddMessages(StringTable.GetString1495(), 'e', 'e', 'e', 'V');
            AddRanges(StringTable.GetString1495(), StringTable.GetString1475(), 760, StringTable.GetString1343(), 1400, 1800);
            AddOther(StringTable.GetString1495(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1496(), StringTable.GetString1497(), false);
            AddMessages(StringTable.GetString1497(), 'e', 'e', 'e', 'V');
            // TorqueMax 821 and VolMotor from GetString1498, a volume string later shared by many
            // of the GetString327 entries.
            AddRanges(StringTable.GetString1497(), StringTable.GetString1475(), 821, StringTable.GetString1343(), 1100, 1800);
            AddOther(StringTable.GetString1497(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1499(), StringTable.GetString1500(), false);
            AddMessages(StringTable.GetString1500(), 'e', 'e', 'e', 'V');
            // 0 and 0 are the values AddRanges also uses when rangX1 and rangX2 are left out. They
            // are written as 0 in columns 16 and 17 and read back with Int32.Parse.
            AddRanges(StringTable.GetString1500(), StringTable.GetString1475(), 580, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString1500(), StringTable.GetString1476(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1501(), StringTable.GetString1502(), false);
            AddMessages(StringTable.GetString1502(), 'e', 'e', 'e', 'V');
            // The brand changes to GetString1503 here. The six entries that use it share the
            // window 1050 to 1410 and VolMotor GetString1504, and differ only in TorqueMax: 1775,
            // 2000, 2300, 2000, 2300, 2500.
            AddRanges(StringTable.GetString1502(), StringTable.GetString1503(), 1775, StringTable.GetString1343(), 1050, 1410);
            AddOther(StringTable.GetString1502(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1505(), StringTable.GetString1506(), false);
            AddMessages(StringTable.GetString1506(), 'e', 'e', 'e', 'V');
            // TorqueMax 2000 with the same 1050 to 1410 window and VolMotor as the entry above.
            AddRanges(StringTable.GetString1506(), StringTable.GetString1503(), 2000, StringTable.GetString1343(), 1050, 1410);
            AddOther(StringTable.GetString1506(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1507(), StringTable.GetString1508(), false);
            AddMessages(StringTable.GetString1508(), 'e', 'e', 'e', 'V');
            AddRanges(StringTable.GetString1508(), StringTable.GetString1503(), 2300, StringTable.GetString1343(), 1050, 1410);
            AddOther(StringTable.GetString1508(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1509(), StringTable.GetString1510(), false);
            AddMessages(StringTable.GetString1510(), 'e', 'e', 'e', 'V');
            AddRanges(StringTable.GetString1510(), StringTable.GetString1503(), 2000, StringTable.GetString1343(), 1050, 1410);
            AddOther(StringTable.GetString1510(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1511(), StringTable.GetString1512(), false);
            AddMessages(StringTable.GetString1512(), 'e', 'e', 'e', 'V');
            AddRanges(StringTable.GetString1512(), StringTable.GetString1503(), 2300, StringTable.GetString1343(), 1050, 1410);
            AddOther(StringTable.GetString1512(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1513(), StringTable.GetString1514(), false);
            AddMessages(StringTable.GetString1514(), 'e', 'e', 'e', 'V');
            // TorqueMax 2500 is the largest of the GetString1503 entries. The window stays at 1050
            // to 1410.
            AddRanges(StringTable.GetString1514(), StringTable.GetString1503(), 2500, StringTable.GetString1343(), 1050, 1410);
            AddOther(StringTable.GetString1514(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1515(), StringTable.GetString1516(), false);
            // Message characters change to 't', 'z', 'z' with 'E' as leitura. A message character
            // that equals the GetString359 separator would split off on read and shift every later
            // column, so any new character has to differ from it.
            AddMessages(StringTable.GetString1516(), 't', 'z', 'z', 'E');
            // Brand GetString327 starts here. The public wrapper that passes GetString327 to
            // GetNames lists these models.
            AddRanges(StringTable.GetString1516(), StringTable.GetString327(), 550, StringTable.GetString1343(), 1200, 2100);
            AddOther(StringTable.GetString1516(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1517(), StringTable.GetString532(), false);
            // 'D' replaces 'E' as the last character, so rows of one brand can differ in
            // MsgLeituraID alone.
            AddMessages(StringTable.GetString532(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString532(), StringTable.GetString327(), 600, StringTable.GetString1343(), 1100, 1900);
            AddOther(StringTable.GetString532(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1518(), StringTable.GetString685(), false);
            AddMessages(StringTable.GetString685(), 't', 'z', 'z', 'D');
            // A window of 0 and 0 is stored unchanged. AddRanges does no range check, so any
            // integer pair is accepted and written.
            AddRanges(StringTable.GetString685(), StringTable.GetString327(), 600, StringTable.GetString1343(), 0, 0);
            // VolMotor comes from GetString1519, which only this entry uses. It is written
            // verbatim in column 8 and read back as a plain string without parsing.
            AddOther(StringTable.GetString685(), StringTable.GetString1476(), StringTable.GetString1519(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1520(), StringTable.GetString692(), false);
            AddMessages(StringTable.GetString692(), 't', 'z', 'z', 'E');
            AddRanges(StringTable.GetString692(), StringTable.GetString327(), 600, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString692(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1521(), StringTable.GetString1522(), false);
            AddMessages(StringTable.GetString1522(), 't', 'z', 'z', 'D');
            // validRotMin and validRotMax are both 1500. AddRanges stores the two values as given
            // and does not check their order or the width between them.
            AddRanges(StringTable.GetString1522(), StringTable.GetString327(), 600, StringTable.GetString1343(), 1500, 1500);
            AddOther(StringTable.GetString1522(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1523(), StringTable.GetString688(), false);
            AddMessages(StringTable.GetString688(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString688(), StringTable.GetString327(), 600, StringTable.GetString1343(), 1100, 2100);
            AddOther(StringTable.GetString688(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1524(), StringTable.GetString690(), false);
            AddMessages(StringTable.GetString690(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString690(), StringTable.GetString327(), 600, StringTable.GetString1343(), 1100, 2100);
            AddOther(StringTable.GetString690(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1525(), StringTable.GetString698(), false);
            AddMessages(StringTable.GetString698(), 't', 'z', 'z', 'E');
            // TorqueMax 821 with a 0 and 0 window and VolMotor GetString1498.
            AddRanges(StringTable.GetString698(), StringTable.GetString327(), 821, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString698(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1526(), StringTable.GetString1527(), false);
            AddMessages(StringTable.GetString1527(), 't', 'z', 'z', 'E');
            AddRanges(StringTable.GetString1527(), StringTable.GetString327(), 951, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString1527(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1528(), StringTable.GetString1529(), false);
            AddMessages(StringTable.GetString1529(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString1529(), StringTable.GetString327(), 1100, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString1529(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1530(), StringTable.GetString700(), false);
            AddMessages(StringTable.GetString700(), 't', 'z', 'z', 'E');
            // TorqueMax 1300, window 1000 to 1500, VolMotor GetString1531. The same window and
            // volume string appear again at the later GetString327 entries with TorqueMax 1300 and
            // 1900.
            AddRanges(StringTable.GetString700(), StringTable.GetString327(), 1300, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.GetString700(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1532(), StringTable.GetString1533(), false);
            AddMessages(StringTable.GetString1533(), 't', 'z', 'z', 'D');
            // TorqueMax 1900 with VolMotor GetString1534, which only this entry and the one keyed
            // by GetString706 use.
            AddRanges(StringTable.GetString1533(), StringTable.GetString327(), 1900, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.GetString1533(), StringTable.GetString1476(), StringTable.GetString1534(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1535(), StringTable.GetString702(), false);
            AddMessages(StringTable.GetString702(), 't', 'z', 'z', 'E');
            AddRanges(StringTable.GetString702(), StringTable.GetString327(), 821, StringTable.GetString1343(), 1100, 1800);
            AddOther(StringTable.GetString702(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1536(), StringTable.GetString704(), false);
            AddMessages(StringTable.GetString704(), 't', 'z', 'z', 'E');
            AddRanges(StringTable.GetString704(), StringTable.GetString327(), 951, StringTable.GetString1343(), 1200, 2100);
            AddOther(StringTable.GetString704(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1537(), StringTable.GetString1538(), false);
            AddMessages(StringTable.GetString1538(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString1538(), StringTable.GetString327(), 1100, StringTable.GetString1343(), 1100, 1900);
            AddOther(StringTable.GetString1538(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1539(), StringTable.GetString1540(), false);
            AddMessages(StringTable.GetString1540(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString1540(), StringTable.GetString327(), 821, StringTable.GetString1343(), 1100, 1800);
            AddOther(StringTable.GetString1540(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1541(), StringTable.GetString1542(), false);
            AddMessages(StringTable.GetString1542(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString1542(), StringTable.GetString327(), 951, StringTable.GetString1343(), 1200, 2100);
            AddOther(StringTable.GetString1542(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1543(), StringTable.GetString1544(), false);
            AddMessages(StringTable.GetString1544(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString1544(), StringTable.GetString327(), 1100, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString1544(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1545(), StringTable.GetString706(), false);
            AddMessages(StringTable.GetString706(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString706(), StringTable.GetString327(), 1900, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.GetString706(), StringTable.GetString1476(), StringTable.GetString1534(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1546(), StringTable.GetString1547(), false);
            AddMessages(StringTable.GetString1547(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString1547(), StringTable.GetString327(), 951, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString1547(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1548(), StringTable.GetString1549(), false);
            AddMessages(StringTable.GetString1549(), 't', 'z', 'z', 'D');
            // Two neighbouring entries carry the same torque, window and VolMotor and differ only
            // in Name and model strings, which is enough because the model is the key.
            AddRanges(StringTable.GetString1549(), StringTable.GetString327(), 1100, StringTable.GetString1343(), 1100, 1900);
            AddOther(StringTable.GetString1549(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1550(), StringTable.GetString1551(), false);
            AddMessages(StringTable.GetString1551(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.GetString1551(), StringTable.GetString327(), 1100, StringTable.GetString1343(), 1100, 1900);
            AddOther(StringTable.GetString1551(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1552(), StringTable.GetString709(), false);
            AddMessages(StringTable.GetString709(), 't', 'z', 'z', 'E');
            AddRanges(StringTable.GetString709(), StringTable.GetString327(), 1300, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.GetString709(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1553(), StringTable.GetString1554(), false);
            // The four message characters go back to 'e', 'e', 'e', 'V', the same set as the
            // GetString1475 entries, although the brand here is GetString1555.
            AddMessages(StringTable.GetString1554(), 'e', 'e', 'e', 'V');
            // Brand GetString1555 with TorqueMax 2000 and a window of 1200 to 1200. The
            // GetString1555 wrapper in GetNames lists this entry and the next one.
            AddRanges(StringTable.GetString1554(), StringTable.GetString1555(), 2000, StringTable.GetString1343(), 1200, 1200);
            AddOther(StringTable.GetString1554(), StringTable.GetString1476(), StringTable.GetString1556(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1557(), StringTable.GetString1558(), false);
            AddMessages(StringTable.GetString1558(), 'e', 'e', 'e', 'V');
            AddRanges(StringTable.GetString1558(), StringTable.GetString1555(), 950, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.GetString1558(), StringTable.GetString1476(), StringTable.GetString1559(), StringTable.GetString477());

            // GetString1560 is the Name of this entry and of the next one. Both are kept because
            // AddNewTruck keys them by their different models, GetString552 and GetString1562.
            AddNewTruck(StringTable.GetString1560(), StringTable.GetString552(), false);
            // 'u', 'z', 'z', 'F' is the message set for every entry whose AddRanges passes
            // GetString1561 as brand.
            AddMessages(StringTable.GetString552(), 'u', 'z', 'z', 'F');
            // TorqueMax 400 is the smallest torque under GetString1561. The 0 and 0 window is
            // stored as is.
            AddRanges(StringTable.GetString552(), StringTable.GetString1561(), 400, StringTable.GetString1343(), 0, 0);
            // VolMotor comes from GetString476, shared with the next entry.
            AddOther(StringTable.GetString552(), StringTable.GetString1476(), StringTable.GetString476(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1560(), StringTable.GetString1562(), false);
            AddMessages(StringTable.GetString1562(), 'u', 'z', 'z', 'F');
            // Same Name as the entry above, with TorqueMax 450 and a window of 1400 to 1400.
            AddRanges(StringTable.GetString1562(), StringTable.GetString1561(), 450, StringTable.GetString1343(), 1400, 1400);
            AddOther(StringTable.GetString1562(), StringTable.GetString1476(), StringTable.GetString476(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1563(), StringTable.GetString1564(), false);
            AddMessages(StringTable.GetString1564(), 'u', 'z', 'z', 'F');
            // TorqueMax 2100 with a 1000 to 1450 window. The following GetString1561 entries vary
            // between 2100, 2250, 2400 and 2500 for torque and use maximums of 1400, 1450, 1500 or
            // 1600.
            AddRanges(StringTable.GetString1564(), StringTable.GetString1561(), 2100, StringTable.GetString1343(), 1000, 1450);
            AddOther(StringTable.GetString1564(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1565(), StringTable.GetString1566(), false);
            AddMessages(StringTable.GetString1566(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1566(), StringTable.GetString1561(), 2250, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.GetString1566(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1567(), StringTable.GetString1568(), false);
            AddMessages(StringTable.GetString1568(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1568(), StringTable.GetString1561(), 2250, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.GetString1568(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1569(), StringTable.GetString1570(), false);
            AddMessages(StringTable.GetString1570(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1570(), StringTable.GetString1561(), 2400, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.GetString1570(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1571(), StringTable.GetString1572(), false);
            AddMessages(StringTable.GetString1572(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1572(), StringTable.GetString1561(), 2400, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.GetString1572(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1573(), StringTable.GetString1574(), false);
            AddMessages(StringTable.GetString1574(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1574(), StringTable.GetString1561(), 2500, StringTable.GetString1343(), 1000, 1600);
            AddOther(StringTable.GetString1574(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1575(), StringTable.GetString1576(), false);
            AddMessages(StringTable.GetString1576(), 'u', 'z', 'z', 'F');
            // TorqueMax 1500 with window 1250 to 1650 and VolMotor GetString1577, which no other
            // entry uses.
            AddRanges(StringTable.GetString1576(), StringTable.GetString1561(), 1500, StringTable.GetString1343(), 1250, 1650);
            AddOther(StringTable.GetString1576(), StringTable.GetString1476(), StringTable.GetString1577(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1578(), StringTable.GetString1579(), false);
            AddMessages(StringTable.GetString1579(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1579(), StringTable.GetString1561(), 1900, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.GetString1579(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1580(), StringTable.GetString1581(), false);
            AddMessages(StringTable.GetString1581(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1581(), StringTable.GetString1561(), 2100, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.GetString1581(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1582(), StringTable.GetString1583(), false);
            AddMessages(StringTable.GetString1583(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1583(), StringTable.GetString1561(), 1900, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.GetString1583(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1584(), StringTable.GetString1585(), false);
            AddMessages(StringTable.GetString1585(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1585(), StringTable.GetString1561(), 2100, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.GetString1585(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1586(), StringTable.GetString1587(), false);
            AddMessages(StringTable.GetString1587(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1587(), StringTable.GetString1561(), 2100, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.GetString1587(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1588(), StringTable.GetString1589(), false);
            AddMessages(StringTable.GetString1589(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1589(), StringTable.GetString1561(), 720, StringTable.GetString1343(), 1350, 2100);
            AddOther(StringTable.GetString1589(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            // The second of three entries with Name GetString1588. Its range and volume match the
            // first, so only the model key sets it apart.
            AddNewTruck(StringTable.GetString1588(), StringTable.GetString1590(), false);
            AddMessages(StringTable.GetString1590(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1590(), StringTable.GetString1561(), 720, StringTable.GetString1343(), 1350, 2100);
            AddOther(StringTable.GetString1590(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            // The third entry named GetString1588 raises TorqueMax to 950 and widens the window to
            // 1250 to 1850.
            AddNewTruck(StringTable.GetString1588(), StringTable.GetString1591(), false);
            AddMessages(StringTable.GetString1591(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1591(), StringTable.GetString1561(), 950, StringTable.GetString1343(), 1250, 1850);
            AddOther(StringTable.GetString1591(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1592(), StringTable.GetString1593(), false);
            AddMessages(StringTable.GetString1593(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1593(), StringTable.GetString1561(), 1050, StringTable.GetString1343(), 1250, 1850);
            AddOther(StringTable.GetString1593(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            // Name GetString1592 is shared by four entries with torques 1050, 680, 950 and 1050.
            // This one has the 1250 to 1250 window and VolMotor GetString1595.
            AddNewTruck(StringTable.GetString1592(), StringTable.GetString1594(), false);
            AddMessages(StringTable.GetString1594(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1594(), StringTable.GetString1561(), 680, StringTable.GetString1343(), 1250, 1250);
            AddOther(StringTable.GetString1594(), StringTable.GetString1476(), StringTable.GetString1595(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1592(), StringTable.GetString1596(), false);
            AddMessages(StringTable.GetString1596(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1596(), StringTable.GetString1561(), 950, StringTable.GetString1343(), 1250, 1950);
            AddOther(StringTable.GetString1596(), StringTable.GetString1476(), StringTable.GetString1595(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1592(), StringTable.GetString1597(), false);
            AddMessages(StringTable.GetString1597(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1597(), StringTable.GetString1561(), 1050, StringTable.GetString1343(), 1250, 1950);
            AddOther(StringTable.GetString1597(), StringTable.GetString1476(), StringTable.GetString1595(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1598(), StringTable.GetString1599(), false);
            AddMessages(StringTable.GetString1599(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1599(), StringTable.GetString1561(), 1050, StringTable.GetString1343(), 1250, 1900);
            AddOther(StringTable.GetString1599(), StringTable.GetString1476(), StringTable.GetString1595(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1600(), StringTable.GetString1601(), false);
            AddMessages(StringTable.GetString1601(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1601(), StringTable.GetString1561(), 950, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString1601(), StringTable.GetString1476(), StringTable.GetString1595(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1598(), StringTable.GetString1602(), false);
            AddMessages(StringTable.GetString1602(), 'u', 'z', 'z', 'F');
            // TorqueMax 1050 with a 0 and 0 window, and VolMotor GetString1498 instead of
            // GetString1595 like the entries around it.
            AddRanges(StringTable.GetString1602(), StringTable.GetString1561(), 1050, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString1602(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1603(), StringTable.GetString1604(), false);
            AddMessages(StringTable.GetString1604(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1604(), StringTable.GetString1561(), 1050, StringTable.GetString1343(), 1250, 1900);
            AddOther(StringTable.GetString1604(), StringTable.GetString1476(), StringTable.GetString1498(), StringTable.GetString477());

            // Name GetString1605 is shared by four entries. Their torques alternate 2100, 2250,
            // 2100, 2250 and their maximums alternate 1400 and 1500.
            AddNewTruck(StringTable.GetString1605(), StringTable.GetString1606(), false);
            AddMessages(StringTable.GetString1606(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1606(), StringTable.GetString1561(), 2100, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.GetString1606(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1605(), StringTable.GetString1607(), false);
            AddMessages(StringTable.GetString1607(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1607(), StringTable.GetString1561(), 2250, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.GetString1607(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1605(), StringTable.GetString1608(), false);
            AddMessages(StringTable.GetString1608(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1608(), StringTable.GetString1561(), 2100, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.GetString1608(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1605(), StringTable.GetString1609(), false);
            AddMessages(StringTable.GetString1609(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1609(), StringTable.GetString1561(), 2250, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.GetString1609(), StringTable.GetString1476(), StringTable.GetString1504(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1610(), StringTable.GetString1611(), false);
            AddMessages(StringTable.GetString1611(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1611(), StringTable.GetString1561(), 720, StringTable.GetString1343(), 1300, 1300);
            AddOther(StringTable.GetString1611(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1612(), StringTable.GetString1613(), false);
            AddMessages(StringTable.GetString1613(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1613(), StringTable.GetString1561(), 950, StringTable.GetString1343(), 1300, 1300);
            AddOther(StringTable.GetString1613(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1614(), StringTable.GetString1615(), false);
            AddMessages(StringTable.GetString1615(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1615(), StringTable.GetString1561(), 720, StringTable.GetString1343(), 1300, 1300);
            AddOther(StringTable.GetString1615(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1616(), StringTable.GetString1617(), false);
            AddMessages(StringTable.GetString1617(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1617(), StringTable.GetString1561(), 720, StringTable.GetString1343(), 1300, 1300);
            AddOther(StringTable.GetString1617(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1618(), StringTable.GetString1619(), false);
            AddMessages(StringTable.GetString1619(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1619(), StringTable.GetString1561(), 610, StringTable.GetString1343(), 1350, 2100);
            AddOther(StringTable.GetString1619(), StringTable.GetString1476(), StringTable.GetString1483(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1620(), StringTable.GetString1098(), false);
            AddMessages(StringTable.GetString1098(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1098(), StringTable.GetString1561(), 570, StringTable.GetString1343(), 1250, 2100);
            // VolMotor GetString1621 begins here and is shared by the GetString1561 entries up to
            // the one keyed by GetString1628.
            AddOther(StringTable.GetString1098(), StringTable.GetString1476(), StringTable.GetString1621(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1622(), StringTable.GetString1096(), false);
            AddMessages(StringTable.GetString1096(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1096(), StringTable.GetString1561(), 530, StringTable.GetString1343(), 1400, 2000);
            AddOther(StringTable.GetString1096(), StringTable.GetString1476(), StringTable.GetString1621(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1623(), StringTable.GetString1074(), false);
            AddMessages(StringTable.GetString1074(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1074(), StringTable.GetString1561(), 530, StringTable.GetString1343(), 1400, 1400);
            AddOther(StringTable.GetString1074(), StringTable.GetString1476(), StringTable.GetString1621(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1624(), StringTable.GetString1076(), false);
            AddMessages(StringTable.GetString1076(), 'u', 'z', 'z', 'F');
            // TorqueMax 530 with a window of 1300 to 1850. It belongs to the four entries with
            // torque 530 or 570 under GetString1561.
            AddRanges(StringTable.GetString1076(), StringTable.GetString1561(), 530, StringTable.GetString1343(), 1300, 1850);
            AddOther(StringTable.GetString1076(), StringTable.GetString1476(), StringTable.GetString1621(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1625(), StringTable.GetString1626(), false);
            AddMessages(StringTable.GetString1626(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1626(), StringTable.GetString1561(), 1300, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString1626(), StringTable.GetString1476(), StringTable.GetString1621(), StringTable.GetString477());

            AddNewTruck(StringTable.GetString1627(), StringTable.GetString1628(), false);
            AddMessages(StringTable.GetString1628(), 'u', 'z', 'z', 'F');
            AddRanges(StringTable.GetString1628(), StringTable.GetString1561(), 1500, StringTable.GetString1343(), 1100, 1660);
            AddOther(StringTable.GetString1628(), StringTable.GetString1476(), StringTable.GetString1621(), StringTable.GetString477());

            // Brand GetString304 begins with two entries whose message characters are 'p', '@',
            // '#', '$'. Like the other message characters they are written through char.ToString
            // and read back as the first character of their column.
            AddNewTruck(StringTable.GetString1629(), StringTable.GetString305(), false);
            AddMessages(StringTable.GetString305(), 'p', '@', '#', '$');
            AddRanges(StringTable.GetString305(), StringTable.GetString304(), 950, StringTable.GetString1343(), 1000, 1800);
            // These two entries pass GetString57 as Euro instead of GetString477. A GetNames call
            // with a euro argument keeps only the entries whose Euro string equals it exactly.
            AddOther(StringTable.GetString305(), StringTable.GetString1476(), StringTable.GetString1630(), StringTable.GetString57());

            // Name comes from CachedString1631, a different StringTable accessor family from
            // GetString. The call still produces a plain string, which AddNewTruck stores as Name.
            AddNewTruck(StringTable.CachedString1631(), StringTable.GetString306(), false);
            AddMessages(StringTable.GetString306(), 'p', '@', '#', '$');
            AddRanges(StringTable.GetString306(), StringTable.GetString304(), 850, StringTable.GetString1343(), 1300, 1800);
            AddOther(StringTable.GetString306(), StringTable.GetString1476(), StringTable.GetString1630(), StringTable.GetString57());

            AddNewTruck(StringTable.CachedString1632(), StringTable.CachedString1633(), false);
            // The characters switch to 'p', 'z', 'z', 'D' for the GetString304 entries that
            // follow, with 'E' in some of them.
            AddMessages(StringTable.CachedString1633(), 'p', 'z', 'z', 'D');
            // TorqueMax 360 with a window of 1500 to 2800. The maximum 2800 is the highest in the
            // table and is written and parsed like any other integer.
            AddRanges(StringTable.CachedString1633(), StringTable.GetString304(), 360, StringTable.GetString1343(), 1500, 2800);
            AddOther(StringTable.CachedString1633(), StringTable.GetString1476(), StringTable.GetString1630(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1634(), StringTable.CachedString1635(), false);
            AddMessages(StringTable.CachedString1635(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1635(), StringTable.GetString304(), 360, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1635(), StringTable.GetString1476(), StringTable.GetString1630(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1636(), StringTable.CachedString1637(), false);
            AddMessages(StringTable.CachedString1637(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1637(), StringTable.GetString304(), 430, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1637(), StringTable.GetString1476(), StringTable.GetString1630(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1638(), StringTable.GetString616(), false);
            AddMessages(StringTable.GetString616(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.GetString616(), StringTable.GetString304(), 450, StringTable.GetString1343(), 0, 0);
            // VolMotor GetString1477, the same string as the first GetString1475 entries. VolMotor
            // strings are free text and not tied to a brand.
            AddOther(StringTable.GetString616(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1639(), StringTable.CachedString1640(), false);
            AddMessages(StringTable.CachedString1640(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1640(), StringTable.GetString304(), 430, StringTable.GetString1343(), 1500, 2800);
            AddOther(StringTable.CachedString1640(), StringTable.GetString1476(), StringTable.GetString1630(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1641(), StringTable.GetString618(), false);
            AddMessages(StringTable.GetString618(), 'p', 'z', 'z', 'E');
            AddRanges(StringTable.GetString618(), StringTable.GetString304(), 600, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString618(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1642(), StringTable.GetString621(), false);
            AddMessages(StringTable.GetString621(), 'p', 'z', 'z', 'E');
            AddRanges(StringTable.GetString621(), StringTable.GetString304(), 600, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString621(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1643(), StringTable.CachedString1644(), false);
            AddMessages(StringTable.CachedString1644(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1644(), StringTable.GetString304(), 600, StringTable.GetString1343(), 1100, 1700);
            AddOther(StringTable.CachedString1644(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1645(), StringTable.GetString662(), false);
            // Message characters 't', 'z', 'z', 'E', the set used in the GetString327 block, but
            // the brand passed below is GetString304, so GetNames lists this entry under
            // GetString304.
            AddMessages(StringTable.GetString662(), 't', 'z', 'z', 'E');
            AddRanges(StringTable.GetString662(), StringTable.GetString304(), 600, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString662(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1646(), StringTable.CachedString1647(), false);
            AddMessages(StringTable.CachedString1647(), 't', 'z', 'z', 'E');
            // validRotMin 1300 with validRotMax 0 is stored exactly as passed, since AddRanges
            // assigns the two values without comparing them.
            AddRanges(StringTable.CachedString1647(), StringTable.GetString304(), 610, StringTable.GetString1343(), 1300, 0);
            AddOther(StringTable.CachedString1647(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1648(), StringTable.CachedString1649(), false);
            AddMessages(StringTable.CachedString1649(), 't', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1649(), StringTable.GetString304(), 600, StringTable.GetString1343(), 1100, 1700);
            AddOther(StringTable.CachedString1649(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1650(), StringTable.GetString649(), false);
            AddMessages(StringTable.GetString649(), 'p', 'z', 'z', 'E');
            // TorqueMax 1450 with window 1000 to 1500 and VolMotor GetString1531. Most of the
            // following GetString304 entries reuse this volume string with torques of 1300 to
            // 1850.
            AddRanges(StringTable.GetString649(), StringTable.GetString304(), 1450, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.GetString649(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1651(), StringTable.CachedString1652(), false);
            AddMessages(StringTable.CachedString1652(), 'p', 'z', 'z', 'D');
            // TorqueMax 1600 with window 1200 to 1400. The same pair appears again at the entry
            // keyed by CachedString1660.
            AddRanges(StringTable.CachedString1652(), StringTable.GetString304(), 1600, StringTable.GetString1343(), 1200, 1400);
            AddOther(StringTable.CachedString1652(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1653(), StringTable.GetString677(), false);
            AddMessages(StringTable.GetString677(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.GetString677(), StringTable.GetString304(), 1700, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString677(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1654(), StringTable.GetString679(), false);
            AddMessages(StringTable.GetString679(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.GetString679(), StringTable.GetString304(), 1850, StringTable.GetString1343(), 1300, 1300);
            AddOther(StringTable.GetString679(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1655(), StringTable.GetString640(), false);
            AddMessages(StringTable.GetString640(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.GetString640(), StringTable.GetString304(), 1450, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.GetString640(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1656(), StringTable.CachedString1657(), false);
            AddMessages(StringTable.CachedString1657(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1657(), StringTable.GetString304(), 1300, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.CachedString1657(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1658(), StringTable.GetString642(), false);
            AddMessages(StringTable.GetString642(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.GetString642(), StringTable.GetString304(), 1300, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.GetString642(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1659(), StringTable.CachedString1660(), false);
            AddMessages(StringTable.CachedString1660(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1660(), StringTable.GetString304(), 1600, StringTable.GetString1343(), 1200, 1400);
            AddOther(StringTable.CachedString1660(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1661(), StringTable.CachedString1662(), false);
            AddMessages(StringTable.CachedString1662(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1662(), StringTable.GetString304(), 1700, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1662(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1663(), StringTable.GetString674(), false);
            AddMessages(StringTable.GetString674(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.GetString674(), StringTable.GetString304(), 1850, StringTable.GetString1343(), 1300, 1300);
            AddOther(StringTable.GetString674(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1664(), StringTable.CachedString1665(), false);
            AddMessages(StringTable.CachedString1665(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1665(), StringTable.GetString304(), 1450, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.CachedString1665(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1666(), StringTable.GetString530(), false);
            AddMessages(StringTable.GetString530(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.GetString530(), StringTable.GetString304(), 1700, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.GetString530(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1667(), StringTable.CachedString1668(), false);
            AddMessages(StringTable.CachedString1668(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1668(), StringTable.GetString304(), 1850, StringTable.GetString1343(), 1300, 1300);
            AddOther(StringTable.CachedString1668(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1669(), StringTable.CachedString1670(), false);
            AddMessages(StringTable.CachedString1670(), 'p', 'z', 'z', 'E');
            AddRanges(StringTable.CachedString1670(), StringTable.GetString304(), 1450, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.CachedString1670(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1671(), StringTable.CachedString1672(), false);
            AddMessages(StringTable.CachedString1672(), 'p', 'z', 'z', 'E');
            AddRanges(StringTable.CachedString1672(), StringTable.GetString304(), 1450, StringTable.GetString1343(), 1000, 1500);
            AddOther(StringTable.CachedString1672(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1673(), StringTable.GetString682(), false);
            AddMessages(StringTable.GetString682(), 'p', 'z', 'z', 'E');
            // TorqueMax 1700 with window 1100 to 1500, between the 0 and 0 rows and the 1000 to
            // 1500 rows of the same brand.
            AddRanges(StringTable.GetString682(), StringTable.GetString304(), 1700, StringTable.GetString1343(), 1100, 1500);
            AddOther(StringTable.GetString682(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1674(), StringTable.CachedString1675(), false);
            AddMessages(StringTable.CachedString1675(), 'p', 'z', 'z', 'D');
            AddRanges(StringTable.CachedString1675(), StringTable.GetString304(), 1660, StringTable.GetString1343(), 1200, 1400);
            AddOther(StringTable.CachedString1675(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1676(), StringTable.CachedString1677(), false);
            // Message set 'p', 'z', 'z', 'V', used by this entry and the GetString460 entries that
            // follow.
            AddMessages(StringTable.CachedString1677(), 'p', 'z', 'z', 'V');
            // Brand CachedString1678 appears only here, so GetNames lists this entry only when
            // given that exact brand string.
            AddRanges(StringTable.CachedString1677(), StringTable.CachedString1678(), 600, StringTable.GetString1343(), 1100, 1700);
            AddOther(StringTable.CachedString1677(), StringTable.GetString1476(), StringTable.GetString1477(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1679(), StringTable.GetString664(), false);
            AddMessages(StringTable.GetString664(), 'p', 'z', 'z', 'V');
            // Brand GetString460 begins. The public wrapper passing GetString460 lists these
            // entries.
            AddRanges(StringTable.GetString664(), StringTable.GetString460(), 700, StringTable.GetString1343(), 0, 0);
            // VolMotor CachedString1680 is shared by the GetString460 entries with torque 700 or
            // 850.
            AddOther(StringTable.GetString664(), StringTable.GetString1476(), StringTable.CachedString1680(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1681(), StringTable.CachedString1682(), false);
            AddMessages(StringTable.CachedString1682(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.CachedString1682(), StringTable.GetString460(), 700, StringTable.GetString1343(), 1100, 1600);
            AddOther(StringTable.CachedString1682(), StringTable.GetString1476(), StringTable.CachedString1680(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1683(), StringTable.GetString627(), false);
            AddMessages(StringTable.GetString627(), 'p', 'z', 'z', 'V');
            // This entry passes CachedString1684 as brand, unlike its GetString460 neighbours, so
            // GetNames with GetString460 does not return it.
            AddRanges(StringTable.GetString627(), StringTable.CachedString1684(), 700, StringTable.GetString1343(), 1100, 1600);
            AddOther(StringTable.GetString627(), StringTable.GetString1476(), StringTable.CachedString1680(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1685(), StringTable.GetString631(), false);
            AddMessages(StringTable.GetString631(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.GetString631(), StringTable.GetString460(), 700, StringTable.GetString1343(), 1100, 1600);
            AddOther(StringTable.GetString631(), StringTable.GetString1476(), StringTable.CachedString1680(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1686(), StringTable.GetString634(), false);
            AddMessages(StringTable.GetString634(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.GetString634(), StringTable.GetString460(), 850, StringTable.GetString1343(), 1100, 1600);
            AddOther(StringTable.GetString634(), StringTable.GetString1476(), StringTable.CachedString1680(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1687(), StringTable.CachedString1688(), false);
            AddMessages(StringTable.CachedString1688(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.CachedString1688(), StringTable.GetString460(), 850, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1688(), StringTable.GetString1476(), StringTable.CachedString1680(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1689(), StringTable.GetString637(), false);
            AddMessages(StringTable.GetString637(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.GetString637(), StringTable.GetString460(), 900, StringTable.GetString1343(), 1100, 1800);
            // VolMotor changes to CachedString1690 for the GetString460 entries with torque 900
            // and 1050.
            AddOther(StringTable.GetString637(), StringTable.GetString1476(), StringTable.CachedString1690(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1691(), StringTable.CachedString1692(), false);
            AddMessages(StringTable.CachedString1692(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.CachedString1692(), StringTable.GetString460(), 1050, StringTable.GetString1343(), 1100, 1700);
            AddOther(StringTable.CachedString1692(), StringTable.GetString1476(), StringTable.CachedString1690(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1693(), StringTable.GetString669(), false);
            AddMessages(StringTable.GetString669(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.GetString669(), StringTable.GetString460(), 850, StringTable.GetString1343(), 1100, 1600);
            AddOther(StringTable.GetString669(), StringTable.GetString1476(), StringTable.CachedString1680(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1694(), StringTable.CachedString1695(), false);
            AddMessages(StringTable.CachedString1695(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.CachedString1695(), StringTable.GetString460(), 900, StringTable.GetString1343(), 1100, 1800);
            AddOther(StringTable.CachedString1695(), StringTable.GetString1476(), StringTable.CachedString1690(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1696(), StringTable.GetString645(), false);
            AddMessages(StringTable.GetString645(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.GetString645(), StringTable.GetString460(), 1050, StringTable.GetString1343(), 1100, 1700);
            AddOther(StringTable.GetString645(), StringTable.GetString1476(), StringTable.CachedString1690(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1697(), StringTable.CachedString1698(), false);
            AddMessages(StringTable.CachedString1698(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.CachedString1698(), StringTable.GetString460(), 1050, StringTable.GetString1343(), 1100, 1700);
            AddOther(StringTable.CachedString1698(), StringTable.GetString1476(), StringTable.CachedString1690(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1699(), StringTable.CachedString1700(), false);
            AddMessages(StringTable.CachedString1700(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.CachedString1700(), StringTable.GetString460(), 1050, StringTable.GetString1343(), 1100, 1700);
            AddOther(StringTable.CachedString1700(), StringTable.GetString1476(), StringTable.CachedString1690(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1701(), StringTable.GetString655(), false);
            AddMessages(StringTable.GetString655(), 'p', 'z', 'z', 'V');
            AddRanges(StringTable.GetString655(), StringTable.GetString460(), 1050, StringTable.GetString1343(), 1100, 1700);
            AddOther(StringTable.GetString655(), StringTable.GetString1476(), StringTable.CachedString1690(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1702(), StringTable.CachedString1703(), false);
            AddMessages(StringTable.CachedString1703(), 'p', 'z', 'z', 'V');
            // TorqueMax 2300 with window 950 to 1400 and VolMotor CachedString1704. The next two
            // entries keep that volume string.
            AddRanges(StringTable.CachedString1703(), StringTable.GetString460(), 2300, StringTable.GetString1343(), 950, 1400);
            AddOther(StringTable.CachedString1703(), StringTable.GetString1476(), StringTable.CachedString1704(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1705(), StringTable.CachedString1706(), false);
            // Message characters ')', 'z', 'z', '('. They are stored as single chars and written
            // with char.ToString, so read-back gives the same characters as long as neither equals
            // the column separator.
            AddMessages(StringTable.CachedString1706(), ')', 'z', 'z', '(');
            AddRanges(StringTable.CachedString1706(), StringTable.GetString460(), 2300, StringTable.GetString1343(), 950, 1400);
            AddOther(StringTable.CachedString1706(), StringTable.GetString1476(), StringTable.CachedString1704(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1707(), StringTable.CachedString1708(), false);
            AddMessages(StringTable.CachedString1708(), ')', 'z', 'z', '(');
            // TorqueMax 2500 with a window of 1000 to 1400, the last GetString460 entry.
            AddRanges(StringTable.CachedString1708(), StringTable.GetString460(), 2500, StringTable.GetString1343(), 1000, 1400);
            AddOther(StringTable.CachedString1708(), StringTable.GetString1476(), StringTable.CachedString1704(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1709(), StringTable.CachedString1710(), false);
            // 'r', 'R', 'R', '%' is the message set for every entry whose brand is GetString331.
            AddMessages(StringTable.CachedString1710(), 'r', 'R', 'R', '%');
            // Brand GetString331 with TorqueMax 580 and window 1200 to 1600. The public wrapper
            // passing GetString331 lists these entries.
            AddRanges(StringTable.CachedString1710(), StringTable.GetString331(), 580, StringTable.GetString1343(), 1200, 1600);
            // Calculo comes from CachedString1711 instead of GetString1476. This is the only
            // Calculo value in the table other than GetString1476, and it is shared by all
            // GetString331 entries.
            AddOther(StringTable.CachedString1710(), StringTable.CachedString1711(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1712(), StringTable.CachedString1713(), false);
            AddMessages(StringTable.CachedString1713(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1713(), StringTable.GetString331(), 610, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1713(), StringTable.CachedString1711(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1714(), StringTable.CachedString1715(), false);
            AddMessages(StringTable.CachedString1715(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1715(), StringTable.GetString331(), 610, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1715(), StringTable.CachedString1711(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1716(), StringTable.CachedString1717(), false);
            AddMessages(StringTable.CachedString1717(), 'r', 'R', 'R', '%');
            // TorqueMax 2300 with validRotMin and validRotMax both 1100, and VolMotor
            // GetString351.
            AddRanges(StringTable.CachedString1717(), StringTable.GetString331(), 2300, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1717(), StringTable.CachedString1711(), StringTable.GetString351(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1718(), StringTable.CachedString1719(), false);
            AddMessages(StringTable.CachedString1719(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1719(), StringTable.GetString331(), 2300, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1719(), StringTable.CachedString1711(), StringTable.GetString351(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1720(), StringTable.GetString536(), false);
            AddMessages(StringTable.GetString536(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.GetString536(), StringTable.GetString331(), 2400, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.GetString536(), StringTable.CachedString1711(), StringTable.GetString351(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1721(), StringTable.CachedString1722(), false);
            AddMessages(StringTable.CachedString1722(), 'r', 'R', 'R', '%');
            // TorqueMax 2100 with the window 1080 to 1080 and VolMotor GetString76. The other
            // GetString76 entries use 1100 to 1100 or 0 and 0.
            AddRanges(StringTable.CachedString1722(), StringTable.GetString331(), 2100, StringTable.GetString1343(), 1080, 1080);
            AddOther(StringTable.CachedString1722(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1723(), StringTable.CachedString1724(), false);
            AddMessages(StringTable.CachedString1724(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1724(), StringTable.GetString331(), 700, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1724(), StringTable.CachedString1711(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1725(), StringTable.CachedString1726(), false);
            AddMessages(StringTable.CachedString1726(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1726(), StringTable.GetString331(), 900, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1726(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1727(), StringTable.CachedString1728(), false);
            AddMessages(StringTable.CachedString1728(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1728(), StringTable.GetString331(), 900, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1728(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1729(), StringTable.CachedString1730(), false);
            AddMessages(StringTable.CachedString1730(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1730(), StringTable.GetString331(), 1120, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1730(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1731(), StringTable.CachedString1732(), false);
            AddMessages(StringTable.CachedString1732(), 'r', 'R', 'R', '%');
            // TorqueMax 1250 with a narrow window of 1100 to 1200. The entries keyed by
            // GetString550 and CachedString1743 repeat this pair.
            AddRanges(StringTable.CachedString1732(), StringTable.GetString331(), 1250, StringTable.GetString1343(), 1100, 1200);
            AddOther(StringTable.CachedString1732(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1733(), StringTable.CachedString1734(), false);
            AddMessages(StringTable.CachedString1734(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1734(), StringTable.GetString331(), 900, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1734(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1735(), StringTable.CachedString1736(), false);
            AddMessages(StringTable.CachedString1736(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1736(), StringTable.GetString331(), 900, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1736(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1737(), StringTable.GetString550(), false);
            AddMessages(StringTable.GetString550(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.GetString550(), StringTable.GetString331(), 1250, StringTable.GetString1343(), 1100, 1200);
            AddOther(StringTable.GetString550(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1738(), StringTable.CachedString1739(), false);
            AddMessages(StringTable.CachedString1739(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1739(), StringTable.GetString331(), 1120, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1739(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1740(), StringTable.CachedString1741(), false);
            AddMessages(StringTable.CachedString1741(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1741(), StringTable.GetString331(), 900, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1741(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1742(), StringTable.CachedString1743(), false);
            AddMessages(StringTable.CachedString1743(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1743(), StringTable.GetString331(), 1250, StringTable.GetString1343(), 1100, 1200);
            AddOther(StringTable.CachedString1743(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1744(), StringTable.CachedString1745(), false);
            AddMessages(StringTable.CachedString1745(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1745(), StringTable.GetString331(), 1450, StringTable.GetString1343(), 1100, 1100);
            // TorqueMax 1450 with window 1100 to 1100 and VolMotor CachedString1746, which only
            // this entry uses.
            AddOther(StringTable.CachedString1745(), StringTable.CachedString1711(), StringTable.CachedString1746(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1747(), StringTable.CachedString1748(), false);
            AddMessages(StringTable.CachedString1748(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1748(), StringTable.GetString331(), 850, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1748(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1749(), StringTable.CachedString1750(), false);
            AddMessages(StringTable.CachedString1750(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1750(), StringTable.GetString331(), 1120, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1750(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1751(), StringTable.CachedString1752(), false);
            AddMessages(StringTable.CachedString1752(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1752(), StringTable.GetString331(), 1300, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1752(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1753(), StringTable.CachedString1754(), false);
            AddMessages(StringTable.CachedString1754(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1754(), StringTable.GetString331(), 1850, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1754(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1755(), StringTable.CachedString1756(), false);
            AddMessages(StringTable.CachedString1756(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1756(), StringTable.GetString331(), 2000, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1756(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1757(), StringTable.CachedString1758(), false);
            AddMessages(StringTable.CachedString1758(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1758(), StringTable.GetString331(), 1300, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1758(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1759(), StringTable.CachedString1760(), false);
            AddMessages(StringTable.CachedString1760(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1760(), StringTable.GetString331(), 1850, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1760(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1761(), StringTable.CachedString1762(), false);
            AddMessages(StringTable.CachedString1762(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1762(), StringTable.GetString331(), 2200, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1762(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1763(), StringTable.CachedString1764(), false);
            AddMessages(StringTable.CachedString1764(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1764(), StringTable.GetString331(), 2200, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1764(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1765(), StringTable.CachedString1766(), false);
            AddMessages(StringTable.CachedString1766(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1766(), StringTable.GetString331(), 1200, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1766(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1767(), StringTable.CachedString1768(), false);
            AddMessages(StringTable.CachedString1768(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1768(), StringTable.GetString331(), 2200, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1768(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1769(), StringTable.CachedString1770(), false);
            AddMessages(StringTable.CachedString1770(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1770(), StringTable.GetString331(), 2200, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1770(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1771(), StringTable.CachedString1772(), false);
            AddMessages(StringTable.CachedString1772(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1772(), StringTable.GetString331(), 700, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1772(), StringTable.CachedString1711(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1773(), StringTable.CachedString1774(), false);
            AddMessages(StringTable.CachedString1774(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1774(), StringTable.GetString331(), 780, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1774(), StringTable.CachedString1711(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1775(), StringTable.CachedString1776(), false);
            AddMessages(StringTable.CachedString1776(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1776(), StringTable.GetString331(), 850, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1776(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1777(), StringTable.CachedString1778(), false);
            AddMessages(StringTable.CachedString1778(), 'r', 'R', 'R', '%');
            // validRotMin and validRotMax are both 2200, the highest single-value window among the
            // GetString331 entries.
            AddRanges(StringTable.CachedString1778(), StringTable.GetString331(), 1200, StringTable.GetString1343(), 2200, 2200);
            AddOther(StringTable.CachedString1778(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1779(), StringTable.CachedString1780(), false);
            AddMessages(StringTable.CachedString1780(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1780(), StringTable.GetString331(), 900, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1780(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1781(), StringTable.CachedString1782(), false);
            AddMessages(StringTable.CachedString1782(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1782(), StringTable.GetString331(), 900, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1782(), StringTable.CachedString1711(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1783(), StringTable.CachedString1784(), false);
            AddMessages(StringTable.CachedString1784(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1784(), StringTable.GetString331(), 1600, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1784(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1785(), StringTable.CachedString1786(), false);
            AddMessages(StringTable.CachedString1786(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1786(), StringTable.GetString331(), 1600, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1786(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1787(), StringTable.CachedString1788(), false);
            AddMessages(StringTable.CachedString1788(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1788(), StringTable.GetString331(), 1600, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1788(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1789(), StringTable.CachedString1790(), false);
            AddMessages(StringTable.CachedString1790(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1790(), StringTable.GetString331(), 1600, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1790(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1791(), StringTable.CachedString1792(), false);
            AddMessages(StringTable.CachedString1792(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1792(), StringTable.GetString331(), 780, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1792(), StringTable.CachedString1711(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1793(), StringTable.CachedString1794(), false);
            AddMessages(StringTable.CachedString1794(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1794(), StringTable.GetString331(), 780, StringTable.GetString1343(), 1200, 1600);
            AddOther(StringTable.CachedString1794(), StringTable.CachedString1711(), StringTable.GetString1480(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1795(), StringTable.CachedString1796(), false);
            AddMessages(StringTable.CachedString1796(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1796(), StringTable.GetString331(), 1600, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1796(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1797(), StringTable.CachedString1798(), false);
            AddMessages(StringTable.CachedString1798(), 'r', 'R', 'R', '%');
            // TorqueMax 1850 with a 0 and 0 window. The 0 and 0 entries of this brand all use
            // VolMotor GetString76.
            AddRanges(StringTable.CachedString1798(), StringTable.GetString331(), 1850, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1798(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1799(), StringTable.CachedString1800(), false);
            AddMessages(StringTable.CachedString1800(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1800(), StringTable.GetString331(), 1850, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1800(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1801(), StringTable.CachedString1802(), false);
            AddMessages(StringTable.CachedString1802(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1802(), StringTable.GetString331(), 1900, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1802(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1803(), StringTable.CachedString1804(), false);
            AddMessages(StringTable.CachedString1804(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1804(), StringTable.GetString331(), 2100, StringTable.GetString1343(), 1100, 1100);
            AddOther(StringTable.CachedString1804(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1805(), StringTable.CachedString1806(), false);
            AddMessages(StringTable.CachedString1806(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1806(), StringTable.GetString331(), 1900, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1806(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1808(), StringTable.CachedString1807(), false);
            AddMessages(StringTable.CachedString1807(), 'r', 'R', 'R', '%');
            AddRanges(StringTable.CachedString1807(), StringTable.GetString331(), 2100, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1807(), StringTable.CachedString1711(), StringTable.GetString76(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1809(), StringTable.CachedString1810(), false);
            // The first message character comes from CodeChars.CodeChar09 instead of a literal. It
            // is stored in MsgTest and saved as one character in column 3 like any other.
            AddMessages(StringTable.CachedString1810(), CodeChars.CodeChar09, 'q', 'q', 'V');
            // Brand GetString61 and air CachedString1811, in place of the GetString1343 air used
            // by most earlier entries. Air is saved verbatim in column 14.
            AddRanges(StringTable.CachedString1810(), StringTable.GetString61(), 1150, StringTable.CachedString1811(), 1000, 1300);
            // VolMotor GetString350 is shared by a few GetString61 entries. Most of the others use
            // CachedString1817 or GetString351.
            AddOther(StringTable.CachedString1810(), StringTable.GetString1476(), StringTable.GetString350(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1812(), StringTable.CachedString1813(), false);
            AddMessages(StringTable.CachedString1813(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1813(), StringTable.GetString61(), 1850, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.CachedString1813(), StringTable.GetString1476(), StringTable.GetString351(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1814(), StringTable.GetString522(), false);
            AddMessages(StringTable.GetString522(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.GetString522(), StringTable.GetString61(), 1700, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.GetString522(), StringTable.GetString1476(), StringTable.GetString350(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1815(), StringTable.CachedString1816(), false);
            AddMessages(StringTable.CachedString1816(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1816(), StringTable.GetString61(), 1975, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1816(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1818(), StringTable.CachedString1819(), false);
            AddMessages(StringTable.CachedString1819(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1819(), StringTable.GetString61(), 2100, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.CachedString1819(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1820(), StringTable.CachedString1821(), false);
            AddMessages(StringTable.CachedString1821(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1821(), StringTable.GetString61(), 2150, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1821(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1822(), StringTable.CachedString1823(), false);
            AddMessages(StringTable.CachedString1823(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1823(), StringTable.GetString61(), 2300, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.CachedString1823(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1824(), StringTable.CachedString1825(), false);
            AddMessages(StringTable.CachedString1825(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1825(), StringTable.GetString61(), 2350, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1825(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1826(), StringTable.CachedString1827(), false);
            AddMessages(StringTable.CachedString1827(), CodeChars.CodeChar09, 'q', 'q', 'V');
            // TorqueMax 2400 with the window 1000 to 1350, the same pair as the entry keyed by
            // GetString579.
            AddRanges(StringTable.CachedString1827(), StringTable.GetString61(), 2400, StringTable.CachedString1811(), 1000, 1350);
            AddOther(StringTable.CachedString1827(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1828(), StringTable.CachedString1829(), false);
            AddMessages(StringTable.CachedString1829(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1829(), StringTable.GetString61(), 2500, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1829(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1830(), StringTable.CachedString1831(), false);
            AddMessages(StringTable.CachedString1831(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1831(), StringTable.GetString61(), 2700, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1831(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1832(), StringTable.CachedString1833(), false);
            AddMessages(StringTable.CachedString1833(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1833(), StringTable.GetString61(), 1150, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.CachedString1833(), StringTable.GetString1476(), StringTable.GetString350(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1834(), StringTable.CachedString1835(), false);
            AddMessages(StringTable.CachedString1835(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1835(), StringTable.GetString61(), 1550, StringTable.CachedString1811(), 1100, 1350);
            AddOther(StringTable.CachedString1835(), StringTable.GetString1476(), StringTable.GetString350(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1836(), StringTable.CachedString1837(), false);
            AddMessages(StringTable.CachedString1837(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1837(), StringTable.GetString61(), 1850, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.CachedString1837(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1838(), StringTable.CachedString1839(), false);
            AddMessages(StringTable.CachedString1839(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1839(), StringTable.GetString61(), 2100, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.CachedString1839(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1840(), StringTable.CachedString1841(), false);
            AddMessages(StringTable.CachedString1841(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1841(), StringTable.GetString61(), 2300, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.CachedString1841(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1842(), StringTable.CachedString1843(), false);
            AddMessages(StringTable.CachedString1843(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1843(), StringTable.GetString61(), 1150, StringTable.CachedString1811(), 1000, 1300);
            // VolMotor CachedString1844 starts here and appears again at the entries keyed by
            // CachedString1850 and CachedString1852.
            AddOther(StringTable.CachedString1843(), StringTable.GetString1476(), StringTable.CachedString1844(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1845(), StringTable.CachedString1846(), false);
            AddMessages(StringTable.CachedString1846(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1846(), StringTable.GetString61(), 1200, StringTable.CachedString1811(), 1100, 1400);
            // VolMotor GetString1531, the same string as many GetString304 entries, on an entry of
            // brand GetString61.
            AddOther(StringTable.CachedString1846(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1847(), StringTable.CachedString1848(), false);
            AddMessages(StringTable.CachedString1848(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1848(), StringTable.GetString61(), 1200, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1848(), StringTable.GetString1476(), StringTable.GetString1531(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1849(), StringTable.CachedString1850(), false);
            AddMessages(StringTable.CachedString1850(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1850(), StringTable.GetString61(), 1550, StringTable.CachedString1811(), 1100, 1350);
            AddOther(StringTable.CachedString1850(), StringTable.GetString1476(), StringTable.CachedString1844(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1851(), StringTable.CachedString1852(), false);
            AddMessages(StringTable.CachedString1852(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1852(), StringTable.GetString61(), 1600, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1852(), StringTable.GetString1476(), StringTable.CachedString1844(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1853(), StringTable.CachedString1854(), false);
            AddMessages(StringTable.CachedString1854(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1854(), StringTable.GetString61(), 1850, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.CachedString1854(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1855(), StringTable.CachedString1856(), false);
            AddMessages(StringTable.CachedString1856(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1856(), StringTable.GetString61(), 2150, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1856(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1857(), StringTable.CachedString1858(), false);
            AddMessages(StringTable.CachedString1858(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1858(), StringTable.GetString61(), 2300, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.CachedString1858(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1859(), StringTable.CachedString1860(), false);
            AddMessages(StringTable.CachedString1860(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1860(), StringTable.GetString61(), 2350, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1860(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1861(), StringTable.CachedString1862(), false);
            AddMessages(StringTable.CachedString1862(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1862(), StringTable.GetString61(), 2700, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1862(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1863(), StringTable.GetString562(), false);
            AddMessages(StringTable.GetString562(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.GetString562(), StringTable.GetString61(), 2100, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.GetString562(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1864(), StringTable.CachedString1865(), false);
            AddMessages(StringTable.CachedString1865(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1865(), StringTable.GetString61(), 2150, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1865(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1866(), StringTable.CachedString1867(), false);
            AddMessages(StringTable.CachedString1867(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1867(), StringTable.GetString61(), 2300, StringTable.CachedString1811(), 1000, 1300);
            AddOther(StringTable.CachedString1867(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1868(), StringTable.CachedString1869(), false);
            AddMessages(StringTable.CachedString1869(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1869(), StringTable.GetString61(), 2350, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1869(), StringTable.GetString1476(), StringTable.GetString351(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1870(), StringTable.GetString579(), false);
            AddMessages(StringTable.GetString579(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.GetString579(), StringTable.GetString61(), 2400, StringTable.CachedString1811(), 1000, 1350);
            AddOther(StringTable.GetString579(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1871(), StringTable.CachedString1872(), false);
            // CodeChars.CodeChar11 with 'Q' as leitura forms a separate message set from the
            // CodeChar09 and 'V' entries around it.
            AddMessages(StringTable.CachedString1872(), CodeChars.CodeChar11, 'q', 'q', 'Q');
            AddRanges(StringTable.CachedString1872(), StringTable.GetString61(), 2550, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1872(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1873(), StringTable.CachedString1874(), false);
            AddMessages(StringTable.CachedString1874(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1874(), StringTable.GetString61(), 2250, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1874(), StringTable.GetString1476(), StringTable.GetString351(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1875(), StringTable.CachedString1876(), false);
            AddMessages(StringTable.CachedString1876(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1876(), StringTable.GetString61(), 2700, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1876(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1877(), StringTable.CachedString1878(), false);
            AddMessages(StringTable.CachedString1878(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1878(), StringTable.GetString61(), 2700, StringTable.CachedString1811(), 1100, 1400);
            // VolMotor CachedString1879 appears here and in the next entry with TorqueMax 3000,
            // the largest torque in the table.
            AddOther(StringTable.CachedString1878(), StringTable.GetString1476(), StringTable.CachedString1879(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1880(), StringTable.CachedString1881(), false);
            AddMessages(StringTable.CachedString1881(), CodeChars.CodeChar09, 'q', 'q', 'V');
            AddRanges(StringTable.CachedString1881(), StringTable.GetString61(), 3000, StringTable.CachedString1811(), 1100, 1400);
            AddOther(StringTable.CachedString1881(), StringTable.GetString1476(), StringTable.CachedString1879(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1882(), StringTable.CachedString1883(), false);
            AddMessages(StringTable.CachedString1883(), CodeChars.CodeChar11, 'q', 'q', 'Q');
            // This entry passes GetString1343 as air, unlike the CachedString1811 used by its
            // GetString61 neighbours. The next four entries do the same.
            AddRanges(StringTable.CachedString1883(), StringTable.GetString61(), 2300, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1883(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1884(), StringTable.CachedString1885(), false);
            AddMessages(StringTable.CachedString1885(), CodeChars.CodeChar11, 'q', 'q', 'Q');
            AddRanges(StringTable.CachedString1885(), StringTable.GetString61(), 2350, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1885(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1886(), StringTable.CachedString1887(), false);
            AddMessages(StringTable.CachedString1887(), CodeChars.CodeChar11, 'q', 'q', 'Q');
            AddRanges(StringTable.CachedString1887(), StringTable.GetString61(), 2550, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1887(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1888(), StringTable.CachedString1889(), false);
            AddMessages(StringTable.CachedString1889(), CodeChars.CodeChar11, 'q', 'q', 'Q');
            AddRanges(StringTable.CachedString1889(), StringTable.GetString61(), 2700, StringTable.GetString1343(), 0, 0);
            AddOther(StringTable.CachedString1889(), StringTable.GetString1476(), StringTable.CachedString1817(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1890(), StringTable.CachedString1891(), false);
            AddMessages(StringTable.CachedString1891(), CodeChars.CodeChar11, 'q', 'q', 'Q');
            // TorqueMax 2700 with window 950 to 1400, the last GetString61 entry.
            AddRanges(StringTable.CachedString1891(), StringTable.GetString61(), 2700, StringTable.GetString1343(), 950, 1400);
            AddOther(StringTable.CachedString1891(), StringTable.GetString1476(), StringTable.CachedString1879(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1892(), StringTable.CachedString1893(), false);
            // Message set 'x', 'w', 'w', '*' with brand GetString59, listed by the public wrapper
            // that passes GetString59.
            AddMessages(StringTable.CachedString1893(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1893(), StringTable.GetString59(), 950, StringTable.CachedString1811(), 1000, 1800);
            AddOther(StringTable.CachedString1893(), StringTable.GetString1476(), StringTable.CachedString1894(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1895(), StringTable.CachedString1896(), false);
            AddMessages(StringTable.CachedString1896(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1896(), StringTable.GetString59(), 950, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1896(), StringTable.GetString1476(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1897(), StringTable.CachedString1898(), false);
            AddMessages(StringTable.CachedString1898(), 'x', 'w', 'w', '*');
            // TorqueMax 1500 with window 900 to 1300. Like most GetString59 entries it uses
            // VolMotor GetString1556.
            AddRanges(StringTable.CachedString1898(), StringTable.GetString59(), 1500, StringTable.CachedString1811(), 900, 1300);
            AddOther(StringTable.CachedString1898(), StringTable.GetString1476(), StringTable.GetString1556(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1900(), StringTable.CachedString1901(), false);
            AddMessages(StringTable.CachedString1901(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1901(), StringTable.GetString59(), 1700, StringTable.CachedString1811(), 950, 1400);
            AddOther(StringTable.CachedString1901(), StringTable.GetString1476(), StringTable.CachedString1902(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1903(), StringTable.CachedString1904(), false);
            AddMessages(StringTable.CachedString1904(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1904(), StringTable.GetString59(), 1630, StringTable.CachedString1811(), 1000, 1400);
            AddOther(StringTable.CachedString1904(), StringTable.GetString1476(), StringTable.GetString1556(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1905(), StringTable.CachedString1906(), false);
            AddMessages(StringTable.CachedString1906(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1906(), StringTable.GetString59(), 1780, StringTable.CachedString1811(), 1000, 1400);
            AddOther(StringTable.CachedString1906(), StringTable.GetString1476(), StringTable.GetString1556(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1907(), StringTable.CachedString1908(), false);
            AddMessages(StringTable.CachedString1908(), 'x', 'w', 'w', '*');
            // validRotMin and validRotMax are both 950, a single-value window.
            AddRanges(StringTable.CachedString1908(), StringTable.GetString59(), 1980, StringTable.CachedString1811(), 950, 950);
            AddOther(StringTable.CachedString1908(), StringTable.GetString1476(), StringTable.GetString1556(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1909(), StringTable.CachedString1910(), false);
            AddMessages(StringTable.CachedString1910(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1910(), StringTable.GetString59(), 2150, StringTable.CachedString1811(), 1200, 1200);
            AddOther(StringTable.CachedString1910(), StringTable.GetString1476(), StringTable.GetString1556(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1911(), StringTable.CachedString1912(), false);
            AddMessages(StringTable.CachedString1912(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1912(), StringTable.GetString59(), 2100, StringTable.CachedString1811(), 1000, 1400);
            // VolMotor CachedString1913 starts here and is shared by most of the later GetString59
            // entries.
            AddOther(StringTable.CachedString1912(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1914(), StringTable.CachedString1915(), false);
            AddMessages(StringTable.CachedString1915(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1915(), StringTable.GetString59(), 2300, StringTable.CachedString1811(), 1000, 1400);
            AddOther(StringTable.CachedString1915(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1916(), StringTable.CachedString1917(), false);
            AddMessages(StringTable.CachedString1917(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1917(), StringTable.GetString59(), 2500, StringTable.CachedString1811(), 1050, 1400);
            AddOther(StringTable.CachedString1917(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1918(), StringTable.CachedString1919(), false);
            AddMessages(StringTable.CachedString1919(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1919(), StringTable.GetString59(), 2600, StringTable.CachedString1811(), 1050, 1450);
            AddOther(StringTable.CachedString1919(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString477());

            // CachedString1911 is reused as Name with a new model, CachedString1920. Both entries
            // are kept because only the model is the key.
            AddNewTruck(StringTable.CachedString1911(), StringTable.CachedString1920(), false);
            // CodeChars.CodeChar12 with 'G' as leitura is a separate message set used by four
            // consecutive entries and the one keyed by CachedString1935.
            AddMessages(StringTable.CachedString1920(), CodeChars.CodeChar12, 'w', 'w', 'G');
            AddRanges(StringTable.CachedString1920(), StringTable.GetString59(), 2100, StringTable.CachedString1811(), 0, 0);
            // Euro is GetString57 for the four CodeChar12 entries, and GetString477 for the other
            // GetString59 entries.
            AddOther(StringTable.CachedString1920(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString57());

            AddNewTruck(StringTable.CachedString1914(), StringTable.CachedString1921(), false);
            AddMessages(StringTable.CachedString1921(), CodeChars.CodeChar12, 'w', 'w', 'G');
            AddRanges(StringTable.CachedString1921(), StringTable.GetString59(), 2300, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1921(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString57());

            AddNewTruck(StringTable.CachedString1916(), StringTable.CachedString1922(), false);
            AddMessages(StringTable.CachedString1922(), CodeChars.CodeChar12, 'w', 'w', 'G');
            AddRanges(StringTable.CachedString1922(), StringTable.GetString59(), 2500, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1922(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString57());

            AddNewTruck(StringTable.CachedString1918(), StringTable.CachedString1923(), false);
            AddMessages(StringTable.CachedString1923(), CodeChars.CodeChar12, 'w', 'w', 'G');
            AddRanges(StringTable.CachedString1923(), StringTable.GetString59(), 2600, StringTable.CachedString1811(), 0, 0);
            AddOther(StringTable.CachedString1923(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString57());

            AddNewTruck(StringTable.CachedString1924(), StringTable.CachedString1925(), false);
            AddMessages(StringTable.CachedString1925(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1925(), StringTable.GetString59(), 1900, StringTable.CachedString1811(), 1000, 1400);
            AddOther(StringTable.CachedString1925(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1926(), StringTable.CachedString1927(), false);
            AddMessages(StringTable.CachedString1927(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1927(), StringTable.GetString59(), 1900, StringTable.CachedString1811(), 1000, 1400);
            AddOther(StringTable.CachedString1927(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1928(), StringTable.CachedString1929(), false);
            AddMessages(StringTable.CachedString1929(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1929(), StringTable.GetString59(), 2100, StringTable.CachedString1811(), 1000, 1400);
            AddOther(StringTable.CachedString1929(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1930(), StringTable.CachedString1931(), false);
            AddMessages(StringTable.CachedString1931(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1931(), StringTable.GetString59(), 2300, StringTable.CachedString1811(), 1000, 1400);
            AddOther(StringTable.CachedString1931(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1932(), StringTable.CachedString1933(), false);
            AddMessages(StringTable.CachedString1933(), 'x', 'w', 'w', '*');
            AddRanges(StringTable.CachedString1933(), StringTable.GetString59(), 2500, StringTable.CachedString1811(), 1000, 1400);
            AddOther(StringTable.CachedString1933(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1934(), StringTable.CachedString1935(), false);
            AddMessages(StringTable.CachedString1935(), CodeChars.CodeChar12, 'w', 'w', 'G');
            AddRanges(StringTable.CachedString1935(), StringTable.GetString59(), 2600, StringTable.CachedString1811(), 1050, 1450);
            AddOther(StringTable.CachedString1935(), StringTable.GetString1476(), StringTable.CachedString1913(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1936(), StringTable.GetString524(), false);
            // 'v', 'S', 'S', '*' is the message set of the last three entries, still under brand
            // GetString59.
            AddMessages(StringTable.GetString524(), 'v', 'S', 'S', '*');
            AddRanges(StringTable.GetString524(), StringTable.GetString59(), 760, StringTable.CachedString1811(), 1200, 1600);
            AddOther(StringTable.GetString524(), StringTable.GetString1476(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1937(), StringTable.CachedString1938(), false);
            AddMessages(StringTable.CachedString1938(), 'v', 'S', 'S', '*');
            AddRanges(StringTable.CachedString1938(), StringTable.GetString59(), 950, StringTable.CachedString1811(), 1200, 1400);
            AddOther(StringTable.CachedString1938(), StringTable.GetString1476(), StringTable.GetString1559(), StringTable.GetString477());

            AddNewTruck(StringTable.CachedString1939(), StringTable.CachedString1940(), false);
            AddMessages(StringTable.CachedString1940(), 'v', 'S', 'S', '*');
            // TorqueMax 1300 with window 1200 to 1600, the last entry created by AddNewTruck in
            // the table.
            AddRanges(StringTable.CachedString1940(), StringTable.GetString59(), 1300, StringTable.CachedString1811(), 1200, 1600);
            AddOther(StringTable.CachedString1940(), StringTable.GetString1476(), StringTable.GetString1559(), StringTable.GetString477());

            // AddMapPoints has to run after every AddNewTruck call, because its AddOther calls
            // only change entries that already exist. Moving it earlier would quietly leave later
            // models without point arrays.
            AddMapPoints();
        }

        /// <summary>
        /// Attaches six X and six Y point strings and the MapaGenerico flag to models created by
        /// AddAll, using the array overload of AddOther. A key with no entry is skipped without
        /// error. If a key appeared twice, the later call would overwrite the earlier arrays and
        /// flag.
        /// </summary>
        private void AddMapPoints()
        {
            // Every element of both arrays here comes from StringTable.GetString3, and the flag is
            // true. Many later rows use the same all-GetString3 arrays and differ only in the
            // model key.
            AddOther(StringTable.CachedString1941(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1942(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1943(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            // The keys of this and the next rows are models from the first entries of AddAll. Each
            // receives the same all-GetString3 arrays and MapaGenerico true.
            AddOther(StringTable.GetString1482(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString1487(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString1489(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString1491(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1944(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString1497(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1945(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString1500(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            // The first row with distinct point strings. X[1] and X[2] are both CachedString1948,
            // and Y[1] and Y[2] are both CachedString1951. X[5] is GetString3 while Y[5] is
            // CachedString1954, so the two arrays do not share all elements.
            AddOther(StringTable.CachedString1946(), new string[] { StringTable.CachedString1947(), StringTable.CachedString1948(), StringTable.CachedString1948(), StringTable.CachedString1949(), StringTable.CachedString1950(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1951(), StringTable.CachedString1952(), StringTable.CachedString1953(), StringTable.CachedString1954() }, true);
            // Same arrays as the row above, but MapaGenerico is false. Column 11 of the saved line
            // differs between the two entries, and the reader maps it back through LoadString2058.
            AddOther(StringTable.GetString532(), new string[] { StringTable.CachedString1947(), StringTable.CachedString1948(), StringTable.CachedString1948(), StringTable.CachedString1949(), StringTable.CachedString1950(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1951(), StringTable.CachedString1952(), StringTable.CachedString1953(), StringTable.CachedString1954() }, false);
            AddOther(StringTable.GetString685(), new string[] { StringTable.CachedString1947(), StringTable.CachedString1948(), StringTable.CachedString1948(), StringTable.CachedString1949(), StringTable.CachedString1950(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1951(), StringTable.CachedString1952(), StringTable.CachedString1953(), StringTable.CachedString1954() }, true);
            AddOther(StringTable.GetString692(), new string[] { StringTable.CachedString1947(), StringTable.CachedString1948(), StringTable.CachedString1948(), StringTable.CachedString1949(), StringTable.CachedString1950(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1951(), StringTable.CachedString1952(), StringTable.CachedString1953(), StringTable.CachedString1954() }, true);
            AddOther(StringTable.GetString1522(), new string[] { StringTable.CachedString1947(), StringTable.CachedString1948(), StringTable.CachedString1948(), StringTable.CachedString1949(), StringTable.CachedString1950(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1951(), StringTable.CachedString1952(), StringTable.CachedString1953(), StringTable.CachedString1954() }, true);
            // The arrays differ from the rows above only at indices 2 and 3, where X gets
            // CachedString1955 and CachedString1956 and Y gets CachedString1957 and
            // CachedString1958. MapaGenerico is false for this key.
            AddOther(StringTable.GetString688(), new string[] { StringTable.CachedString1947(), StringTable.CachedString1948(), StringTable.CachedString1955(), StringTable.CachedString1956(), StringTable.CachedString1950(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1953(), StringTable.CachedString1954() }, false);
            AddOther(StringTable.GetString690(), new string[] { StringTable.CachedString1947(), StringTable.CachedString1948(), StringTable.CachedString1955(), StringTable.CachedString1956(), StringTable.CachedString1950(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1953(), StringTable.CachedString1954() }, true);
            // X[0] is CachedString1956 and X[1] and X[2] are both CachedString1950. Y keeps the
            // GetString1341 start shared by the rows above, with new values at indices 3 and 4.
            AddOther(StringTable.GetString698(), new string[] { StringTable.CachedString1956(), StringTable.CachedString1950(), StringTable.CachedString1950(), StringTable.CachedString1959(), StringTable.CachedString1960(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1957(), StringTable.CachedString1961(), StringTable.CachedString1962(), StringTable.CachedString1954() }, false);
            AddOther(StringTable.GetString1527(), new string[] { StringTable.CachedString1956(), StringTable.CachedString1950(), StringTable.CachedString1950(), StringTable.CachedString1959(), StringTable.CachedString1960(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1957(), StringTable.CachedString1961(), StringTable.CachedString1962(), StringTable.CachedString1954() }, true);
            AddOther(StringTable.GetString1529(), new string[] { StringTable.CachedString1956(), StringTable.CachedString1950(), StringTable.CachedString1950(), StringTable.CachedString1959(), StringTable.CachedString1960(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1957(), StringTable.CachedString1961(), StringTable.CachedString1962(), StringTable.CachedString1954() }, true);
            // X[3] and X[4] are both CachedString1959, and the last Y element is CachedString1967
            // instead of CachedString1954. The flag is false here and true for the next two keys,
            // which reuse these arrays.
            AddOther(StringTable.GetString700(), new string[] { StringTable.CachedString1963(), StringTable.CachedString1947(), StringTable.CachedString1964(), StringTable.CachedString1959(), StringTable.CachedString1959(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1957(), StringTable.CachedString1965(), StringTable.CachedString1966(), StringTable.CachedString1967() }, false);
            AddOther(StringTable.GetString1533(), new string[] { StringTable.CachedString1963(), StringTable.CachedString1947(), StringTable.CachedString1964(), StringTable.CachedString1959(), StringTable.CachedString1959(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1957(), StringTable.CachedString1965(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString702(), new string[] { StringTable.CachedString1963(), StringTable.CachedString1947(), StringTable.CachedString1964(), StringTable.CachedString1959(), StringTable.CachedString1959(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1957(), StringTable.CachedString1965(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString704(), new string[] { StringTable.CachedString1956(), StringTable.CachedString1950(), StringTable.CachedString1950(), StringTable.CachedString1959(), StringTable.CachedString1959(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1957(), StringTable.GetString1338(), StringTable.CachedString1962(), StringTable.CachedString1954() }, false);
            // Y starts with CachedString1957 here instead of GetString1341. The next two keys take
            // the same arrays with MapaGenerico true.
            AddOther(StringTable.GetString1538(), new string[] { StringTable.CachedString1968(), StringTable.CachedString1968(), StringTable.CachedString1969(), StringTable.CachedString1959(), StringTable.CachedString1970(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1971(), StringTable.CachedString1972(), StringTable.CachedString1973(), StringTable.CachedString1974(), StringTable.CachedString1954() }, false);
            AddOther(StringTable.GetString1540(), new string[] { StringTable.CachedString1968(), StringTable.CachedString1968(), StringTable.CachedString1969(), StringTable.CachedString1959(), StringTable.CachedString1970(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1971(), StringTable.CachedString1972(), StringTable.CachedString1973(), StringTable.CachedString1974(), StringTable.CachedString1954() }, true);
            AddOther(StringTable.GetString1544(), new string[] { StringTable.CachedString1968(), StringTable.CachedString1968(), StringTable.CachedString1969(), StringTable.CachedString1959(), StringTable.CachedString1970(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1971(), StringTable.CachedString1972(), StringTable.CachedString1973(), StringTable.CachedString1974(), StringTable.CachedString1954() }, true);
            // X[0] and X[1] are both CachedString1975, and Y[0] and Y[1] are both
            // CachedString1977. Only this key of the set has MapaGenerico false.
            AddOther(StringTable.GetString706(), new string[] { StringTable.CachedString1975(), StringTable.CachedString1975(), StringTable.CachedString1964(), StringTable.CachedString1964(), StringTable.CachedString1976(), StringTable.GetString3() }, new string[] { StringTable.CachedString1977(), StringTable.CachedString1977(), StringTable.CachedString1972(), StringTable.CachedString1978(), StringTable.CachedString1952(), StringTable.CachedString1979() }, false);
            AddOther(StringTable.GetString1547(), new string[] { StringTable.CachedString1975(), StringTable.CachedString1975(), StringTable.CachedString1964(), StringTable.CachedString1964(), StringTable.CachedString1976(), StringTable.GetString3() }, new string[] { StringTable.CachedString1977(), StringTable.CachedString1977(), StringTable.CachedString1972(), StringTable.CachedString1978(), StringTable.CachedString1952(), StringTable.CachedString1979() }, true);
            AddOther(StringTable.GetString709(), new string[] { StringTable.CachedString1963(), StringTable.CachedString1947(), StringTable.CachedString1947(), StringTable.CachedString1980(), StringTable.CachedString1981(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1951(), StringTable.CachedString1965(), StringTable.CachedString1966(), StringTable.CachedString1967() }, false);
            // Arrays for the model GetString1516, the first GetString327 entry of AddAll, with
            // MapaGenerico false.
            AddOther(StringTable.GetString1516(), new string[] { StringTable.CachedString1948(), StringTable.CachedString1955(), StringTable.CachedString1955(), StringTable.CachedString1982(), StringTable.CachedString1983(), StringTable.GetString3() }, new string[] { StringTable.GetString1341(), StringTable.CachedString1951(), StringTable.CachedString1957(), StringTable.CachedString1961(), StringTable.CachedString1953(), StringTable.CachedString1954() }, false);
            AddOther(StringTable.CachedString1984(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString1554(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString1558(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            // X ends in GetString3, and Y ends in two CachedString1992 values. The next row gives
            // the same arrays to GetString552.
            AddOther(StringTable.CachedString1985(), new string[] { StringTable.CachedString1986(), StringTable.CachedString1981(), StringTable.CachedString1987(), StringTable.CachedString1950(), StringTable.CachedString1988(), StringTable.GetString3() }, new string[] { StringTable.CachedString1989(), StringTable.CachedString1961(), StringTable.CachedString1990(), StringTable.CachedString1991(), StringTable.CachedString1992(), StringTable.CachedString1992() }, true);
            AddOther(StringTable.GetString552(), new string[] { StringTable.CachedString1986(), StringTable.CachedString1981(), StringTable.CachedString1987(), StringTable.CachedString1950(), StringTable.CachedString1988(), StringTable.GetString3() }, new string[] { StringTable.CachedString1989(), StringTable.CachedString1961(), StringTable.CachedString1990(), StringTable.CachedString1991(), StringTable.CachedString1992(), StringTable.CachedString1992() }, true);
            AddOther(StringTable.GetString722(), new string[] { StringTable.CachedString1993(), StringTable.CachedString1994(), StringTable.CachedString1995(), StringTable.CachedString1996(), StringTable.CachedString1997(), StringTable.GetString3() }, new string[] { StringTable.CachedString1951(), StringTable.CachedString1998(), StringTable.CachedString1990(), StringTable.CachedString1999(), StringTable.CachedString1992(), StringTable.CachedString1992() }, true);
            AddOther(StringTable.GetString711(), new string[] { StringTable.CachedString1947(), StringTable.CachedString2000(), StringTable.CachedString2001(), StringTable.CachedString1960(), StringTable.CachedString1987(), StringTable.GetString3() }, new string[] { StringTable.CachedString1951(), StringTable.CachedString1998(), StringTable.CachedString1990(), StringTable.CachedString1999(), StringTable.CachedString2002(), StringTable.CachedString2003() }, true);
            AddOther(StringTable.CachedString2004(), new string[] { StringTable.CachedString1993(), StringTable.CachedString1959(), StringTable.CachedString1969(), StringTable.CachedString2005(), StringTable.CachedString2006(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1998(), StringTable.CachedString1990(), StringTable.CachedString1999(), StringTable.CachedString2002(), StringTable.CachedString1992() }, true);
            // Both arrays end in GetString82 instead of GetString3 or a Y-specific value. The
            // saved point column ends with that string followed by a GetString133 separator, like
            // every other element.
            AddOther(StringTable.CachedString2007(), new string[] { StringTable.CachedString2008(), StringTable.CachedString1950(), StringTable.GetString769(), StringTable.CachedString1981(), StringTable.CachedString2009(), StringTable.GetString82() }, new string[] { StringTable.CachedString2010(), StringTable.CachedString1958(), StringTable.CachedString1965(), StringTable.CachedString2011(), StringTable.CachedString1967(), StringTable.GetString82() }, true);
            // This X and Y pair is reused for many GetString304 and GetString460 models below,
            // mostly with MapaGenerico true. The keys GetString664 and GetString662 are set false.
            AddOther(StringTable.GetString328(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.GetString305(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.GetString306(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            // Y ends in LoadString2023. StringTable accessors named Load, Cached and Get all
            // return strings, and AddOther stores them without distinguishing between them.
            AddOther(StringTable.CachedString2018(), new string[] { StringTable.GetString760(), StringTable.CachedString2019(), StringTable.CachedString2008(), StringTable.CachedString2020(), StringTable.CachedString2009(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1977(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString2022(), StringTable.LoadString2023() }, true);
            // Same arrays as the row above with MapaGenerico false. The next row, keyed by
            // CachedString1647, is also false.
            AddOther(StringTable.GetString662(), new string[] { StringTable.GetString760(), StringTable.CachedString2019(), StringTable.CachedString2008(), StringTable.CachedString2020(), StringTable.CachedString2009(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1977(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString2022(), StringTable.LoadString2023() }, false);
            AddOther(StringTable.CachedString1647(), new string[] { StringTable.GetString760(), StringTable.CachedString2019(), StringTable.CachedString2008(), StringTable.CachedString2020(), StringTable.CachedString2009(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1977(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString2022(), StringTable.LoadString2023() }, false);
            AddOther(StringTable.CachedString1649(), new string[] { StringTable.GetString760(), StringTable.CachedString2019(), StringTable.CachedString2008(), StringTable.CachedString2020(), StringTable.CachedString2009(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1977(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString2022(), StringTable.LoadString2023() }, true);
            // This key gets the shared GetString304 arrays with MapaGenerico false, while the rows
            // after it get the same arrays with true.
            AddOther(StringTable.GetString664(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, false);
            AddOther(StringTable.GetString623(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.GetString627(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.GetString631(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.GetString634(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.CachedString1688(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.GetString637(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.CachedString1692(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.LoadString2024(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.GetString640(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.GetString554(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            AddOther(StringTable.LoadString2025(), new string[] { StringTable.CachedString1997(), StringTable.CachedString2005(), StringTable.CachedString2012(), StringTable.GetString769(), StringTable.CachedString2013(), StringTable.GetString3() }, new string[] { StringTable.CachedString2014(), StringTable.CachedString1972(), StringTable.CachedString2015(), StringTable.CachedString2016(), StringTable.CachedString1967(), StringTable.CachedString2017() }, true);
            // X[1] is LoadString2026 and Y[0] is LoadString2027. These values appear only in this
            // set of four keys.
            AddOther(StringTable.GetString642(), new string[] { StringTable.CachedString1997(), StringTable.LoadString2026(), StringTable.CachedString2006(), StringTable.CachedString1950(), StringTable.CachedString1968(), StringTable.GetString3() }, new string[] { StringTable.LoadString2027(), StringTable.CachedString1961(), StringTable.CachedString2015(), StringTable.CachedString1990(), StringTable.LoadString2028(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.CachedString1662(), new string[] { StringTable.CachedString1997(), StringTable.LoadString2026(), StringTable.CachedString2006(), StringTable.CachedString1950(), StringTable.CachedString1968(), StringTable.GetString3() }, new string[] { StringTable.LoadString2027(), StringTable.CachedString1961(), StringTable.CachedString2015(), StringTable.CachedString1990(), StringTable.LoadString2028(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString674(), new string[] { StringTable.CachedString1997(), StringTable.LoadString2026(), StringTable.CachedString2006(), StringTable.CachedString1950(), StringTable.CachedString1968(), StringTable.GetString3() }, new string[] { StringTable.LoadString2027(), StringTable.CachedString1961(), StringTable.CachedString2015(), StringTable.CachedString1990(), StringTable.LoadString2028(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString669(), new string[] { StringTable.CachedString1997(), StringTable.LoadString2026(), StringTable.CachedString2006(), StringTable.CachedString1950(), StringTable.CachedString1968(), StringTable.GetString3() }, new string[] { StringTable.LoadString2027(), StringTable.CachedString1961(), StringTable.CachedString2015(), StringTable.CachedString1990(), StringTable.LoadString2028(), StringTable.CachedString1967() }, true);
            // Y[1] is GetString759 and Y[3] is GetString1338, and Y ends in LoadString2031. The
            // three keys of this set all have MapaGenerico true.
            AddOther(StringTable.GetString645(), new string[] { StringTable.CachedString2006(), StringTable.CachedString1980(), StringTable.LoadString2029(), StringTable.CachedString1960(), StringTable.CachedString1988(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.GetString759(), StringTable.CachedString2021(), StringTable.GetString1338(), StringTable.LoadString2030(), StringTable.LoadString2031() }, true);
            AddOther(StringTable.GetString649(), new string[] { StringTable.CachedString2006(), StringTable.CachedString1980(), StringTable.LoadString2029(), StringTable.CachedString1960(), StringTable.CachedString1988(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.GetString759(), StringTable.CachedString2021(), StringTable.GetString1338(), StringTable.LoadString2030(), StringTable.LoadString2031() }, true);
            AddOther(StringTable.LoadString2032(), new string[] { StringTable.CachedString2006(), StringTable.CachedString1980(), StringTable.LoadString2029(), StringTable.CachedString1960(), StringTable.CachedString1988(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.GetString759(), StringTable.CachedString2021(), StringTable.GetString1338(), StringTable.LoadString2030(), StringTable.LoadString2031() }, true);
            // X[1] and X[3] are both CachedString2000. The same arrays go to eleven keys in a row,
            // all with MapaGenerico true.
            AddOther(StringTable.GetString677(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString679(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.CachedString1698(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString530(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString655(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.CachedString1672(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString682(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString616(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString618(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.GetString621(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            AddOther(StringTable.LoadString2033(), new string[] { StringTable.CachedString2019(), StringTable.CachedString2000(), StringTable.CachedString1959(), StringTable.CachedString2000(), StringTable.CachedString1956(), StringTable.GetString3() }, new string[] { StringTable.CachedString1957(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString2021(), StringTable.CachedString1966(), StringTable.CachedString1967() }, true);
            // Rows with all-GetString3 arrays resume here and run through the model keys of the
            // GetString331 entries.
            AddOther(StringTable.LoadString2034(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2035(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2036(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2037(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2038(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2039(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2040(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2041(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString536(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString550(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1743(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString548(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1736(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString534(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2042(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2043(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2044(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2045(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1772(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1774(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1776(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString544(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2046(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2047(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString546(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString538(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString542(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString540(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            // Both arrays again end in GetString82. The next row gives the same pair to
            // GetString522.
            AddOther(StringTable.LoadString2048(), new string[] { StringTable.CachedString2019(), StringTable.CachedString1980(), StringTable.CachedString2000(), StringTable.CachedString1969(), StringTable.CachedString1956(), StringTable.GetString82() }, new string[] { StringTable.CachedString2010(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            AddOther(StringTable.GetString522(), new string[] { StringTable.CachedString2019(), StringTable.CachedString1980(), StringTable.CachedString2000(), StringTable.CachedString1969(), StringTable.CachedString1956(), StringTable.GetString82() }, new string[] { StringTable.CachedString2010(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            // X starts with LoadString2049 and has LoadString2050 and LoadString2051 at indices 3
            // and 4. MapaGenerico is false only for this key in the GetString61 set.
            AddOther(StringTable.CachedString1827(), new string[] { StringTable.LoadString2049(), StringTable.CachedString1969(), StringTable.CachedString1969(), StringTable.LoadString2050(), StringTable.LoadString2051(), StringTable.GetString82() }, new string[] { StringTable.CachedString2010(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, false);
            // X[0] is CachedString2008 and Y[0] is LoadString2052. This pair is shared by the
            // following GetString61 keys except the one keyed by CachedString1854.
            AddOther(StringTable.CachedString1833(), new string[] { StringTable.CachedString2008(), StringTable.CachedString1969(), StringTable.CachedString1969(), StringTable.LoadString2050(), StringTable.CachedString1982(), StringTable.GetString82() }, new string[] { StringTable.LoadString2052(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            AddOther(StringTable.LoadString2053(), new string[] { StringTable.CachedString2008(), StringTable.CachedString1969(), StringTable.CachedString1969(), StringTable.LoadString2050(), StringTable.CachedString1982(), StringTable.GetString82() }, new string[] { StringTable.LoadString2052(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            AddOther(StringTable.CachedString1835(), new string[] { StringTable.CachedString2008(), StringTable.CachedString1969(), StringTable.CachedString1969(), StringTable.LoadString2050(), StringTable.CachedString1982(), StringTable.GetString82() }, new string[] { StringTable.LoadString2052(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            AddOther(StringTable.CachedString1837(), new string[] { StringTable.CachedString2008(), StringTable.CachedString1969(), StringTable.CachedString1969(), StringTable.LoadString2050(), StringTable.CachedString1982(), StringTable.GetString82() }, new string[] { StringTable.LoadString2052(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            // X[0] is CachedString1993, X[2] is CachedString1959 and X[4] is LoadString2054. Y
            // matches the set keyed by LoadString2048.
            AddOther(StringTable.CachedString1854(), new string[] { StringTable.CachedString1993(), StringTable.CachedString1969(), StringTable.CachedString1959(), StringTable.LoadString2050(), StringTable.LoadString2054(), StringTable.GetString82() }, new string[] { StringTable.CachedString2010(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            AddOther(StringTable.GetString562(), new string[] { StringTable.CachedString2008(), StringTable.CachedString1969(), StringTable.CachedString1969(), StringTable.LoadString2050(), StringTable.CachedString1982(), StringTable.GetString82() }, new string[] { StringTable.LoadString2052(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            AddOther(StringTable.CachedString1867(), new string[] { StringTable.CachedString2008(), StringTable.CachedString1969(), StringTable.CachedString1969(), StringTable.LoadString2050(), StringTable.CachedString1982(), StringTable.GetString82() }, new string[] { StringTable.LoadString2052(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            AddOther(StringTable.GetString579(), new string[] { StringTable.CachedString2008(), StringTable.CachedString1969(), StringTable.CachedString1969(), StringTable.LoadString2050(), StringTable.CachedString1982(), StringTable.GetString82() }, new string[] { StringTable.LoadString2052(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            AddOther(StringTable.CachedString1878(), new string[] { StringTable.CachedString2008(), StringTable.CachedString1969(), StringTable.CachedString1969(), StringTable.LoadString2050(), StringTable.CachedString1982(), StringTable.GetString82() }, new string[] { StringTable.LoadString2052(), StringTable.CachedString1977(), StringTable.CachedString1958(), StringTable.CachedString1961(), StringTable.CachedString1973(), StringTable.GetString82() }, true);
            // The remaining rows give all-GetString3 arrays with MapaGenerico true to
            // GetString59-brand and other models.
            AddOther(StringTable.LoadString2055(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1896(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2056(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1901(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1904(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString600(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString604(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString607(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString526(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString528(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1929(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1935(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.LoadString2057(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1933(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.GetString524(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            AddOther(StringTable.CachedString1940(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
            // The last key of the map list. Any model created in AddAll but missing from the whole
            // list keeps the XPont and YPont a new Truck starts with.
            AddOther(StringTable.CachedString1938(), new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, new string[] { StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3(), StringTable.GetString3() }, true);
        }

        /// <summary>
        /// Replaces XPont and YPont with the given arrays, sets MapaGenerico, and writes the Truck
        /// back under the same key. The arrays are stored as references, so a later change to the
        /// caller's array also shows in the stored truck. Every call in AddMapPoints passes new
        /// arrays, so none of them is shared.
        /// </summary>
        private void AddOther(string name, string[] X, string[] Y, bool generic)
        {
            Truck my_t;
            // On a miss TryGetValue leaves my_t at default(Truck), and the method returns before
            // using it. An unknown model is ignored with no exception or log.
            if (!allTrucks.TryGetValue(name, out my_t)) return;
            my_t.XPont = X;
            my_t.YPont = Y;
            my_t.MapaGenerico = generic;
            // The indexer set replaces the value under the existing key and leaves the count
            // unchanged. If Truck is a value type, this write is what puts the changes into the
            // dictionary, because my_t is then a separate copy.
            allTrucks[name] = my_t;
        }

        /// <summary>
        /// Creates a new Truck with only Name, Modelo and GenericModel set. Every other field keeps
        /// its initial value until the setter helpers run. The key is m, the model, so two rows
        /// with the same n and different m both fit.
        /// </summary>
        private void AddNewTruck(string n, string m, bool generic = false)
        {
            Truck my_t = new Truck();
            my_t.Name = n;
            my_t.Modelo = m;
            my_t.GenericModel = generic;
            // Dictionary.Add throws ArgumentException when m is already a key, and
            // ArgumentNullException when m is null. A duplicate model in the code table or the
            // file therefore stops AddAll or ReadAllTrucksFromMemory at that row, with the earlier
            // rows already added.
            allTrucks.Add(m, my_t);
        }

        #endregion

        #region Read Trucks

        /// <summary>
        /// Retira os dados do caminhao do banco de dados
        /// </summary>
        /// <param name="name"> Nome do caminhão que deseja-se retirar os dados</param>
        /// <returns>Informações do caminhão desejado</returns>
        public Truck GetTruck(string name)
        {
            // If no entry has this key, t stays default(Truck), which is null for a reference
            // type. It is returned to the caller unchanged.
            Truck t;

            AddAll();                 //Retirando todas as informações para serem colocados na memória
            GravarNoBD();             //Gravando as informações no banco de dados
            ReadAllTrucksFromMemory();//Le todos os caminhoes que estão na memória

            // Keys are models, taken from column 6 of each row, so name must be a model string. A
            // Name that is not also some model finds nothing, even though a row carries it.
            // Afterwards allTrucks still holds every parsed row, so a following GetNames uses that
            // content without reading the file.
            allTrucks.TryGetValue(name, out t);

            return t;
        }

        #endregion


        #region EXPLORE MODELS

        /// <summary>
        /// Collects the Modelo of each entry whose Marca equals marca. euro null turns off the euro
        /// filter, and haveGeneric true keeps generic models. For example, marca GetString1475 with
        /// euro null and haveGeneric true returns the models of the eleven entries AddAll creates
        /// with that brand, in enumeration order, provided the dictionary or file holds them.
        /// </summary>
        private string[] GetNames(string marca, string euro = null, bool haveGeneric = true)
        {
            // Only an empty dictionary triggers a read. If GetTruck ran just before, its parsed
            // entries are used as they are and the file is not opened. If the file at
            // GetString1472 is missing, the StreamReader constructor throws FileNotFoundException.
            if (allTrucks.Keys.Count == 0)
                ReadAllTrucksFromMemory();

            // The queue keeps matches in the order they are found. ToArray below returns them in
            // that order.
            Queue<String> myQueue = new Queue<String>();
            Dictionary<string, Truck>.ValueCollection valueColl = allTrucks.Values;
            foreach (Truck itemValueArray in valueColl)
            {
                // != on strings compares their values character by character, ordinally. The brand
                // must match exactly, including case and spaces.
                if (itemValueArray.Marca != marca)
                    continue;

                // With haveGeneric false, entries whose GenericModel is true are dropped. Each
                // AddNewTruck call in AddAll passes false, so entries built there start with
                // GenericModel false.
                if (!haveGeneric)
                    if (itemValueArray.GenericModel == true)
                        continue;

                // The euro argument is compared as text with the Euro field, which AddAll fills
                // from GetString477 or GetString57. An empty string is a value here, not the same
                // as null, and filters like any other string.
                if (euro != null)
                    if (euro != itemValueArray.Euro)
                        continue;


                myQueue.Enqueue(itemValueArray.Modelo);
            }
            // ToArray returns an empty array, not null, when nothing matched. Callers can iterate
            // the result without a null check.
            String[] result = myQueue.ToArray();
            // Because the dictionary is emptied, the next GetNames call reads the file again, and
            // each of those reads also deletes the LoadString2059 file. A GetTruck after this call
            // rebuilds everything through AddAll, so it is not affected.
            allTrucks.Clear();
            return result;
        }

        /// <summary>
        /// Each public wrapper fixes marca to one StringTable value and passes euro and haveGeneric
        /// through unchanged. They differ only in the brand string. This one uses GetString1475,
        /// the brand of the first eleven AddAll entries.
        /// </summary>
        public String[] GetNamesAgrale(String euro = null, bool haveGeneric = true)
        {
            string marca = StringTable.GetString1475();
            return GetNames(marca, euro, haveGeneric);
        }
        public String[] GetNamesFord(String euro = null, bool haveGeneric = true)
        {
            // GetString327 is the brand passed to AddRanges in the block of entries that use the
            // 't', 'z', 'z' message characters right after the GetString1503 entries.
            string marca = StringTable.GetString327();
            return GetNames(marca, euro, haveGeneric);
        }
        public String[] GetNamesGenerico(String euro = null, bool haveGeneric = true)
        {
            // Returns only entries whose Marca equals StringTable.LoadString2060. It uses the same
            // filters as the other wrappers.
            string marca = StringTable.LoadString2060();
            return GetNames(marca, euro, haveGeneric);
        }
        public String[] GetNamesInternational(String euro = null, bool haveGeneric = true)
        {
            // GetString1555 is the brand of the two entries whose torques are 2000 and 950.
            string marca = StringTable.GetString1555();
            return GetNames(marca, euro, haveGeneric);
        }
        public String[] GetNamesIvecoFiat(String euro = null, bool haveGeneric = true)
        {
            // GetString1561 is the brand of the block with message set 'u', 'z', 'z', 'F', the
            // longest single-brand block before GetString304.
            string marca = StringTable.GetString1561();
            return GetNames(marca, euro, haveGeneric);
        }
        public String[] GetNamesMAN(String euro = null, bool haveGeneric = true)
        {
            // GetString460 matches the entries with that brand. The entry whose AddRanges call
            // passes CachedString1684 is not included.
            string marca = StringTable.GetString460();
            return GetNames(marca, euro, haveGeneric);
        }
        public String[] GetNamesVW(String euro = null, bool haveGeneric = true)
        {
            // GetString304 covers the entries with the '@', '#', '$' message characters as well as
            // the 'p', 'z', 'z' and 't', 'z', 'z' ones that share this brand.
            string marca = StringTable.GetString304();
            return GetNames(marca, euro, haveGeneric);
        }
        public String[] GetNamesMercedes(String euro = null, bool haveGeneric = true)
        {
            // GetString331 is the brand of all the entries whose Calculo is CachedString1711.
            string marca = StringTable.GetString331();
            return GetNames(marca, euro, haveGeneric);
        }
        public String[] GetNamesScania(String euro = null, bool haveGeneric = true)
        {
            // GetString61 is the brand of the entries whose first message character comes from
            // CodeChars.CodeChar09 or CodeChars.CodeChar11.
            string marca = StringTable.GetString61();
            return GetNames(marca, euro, haveGeneric);
        }
        public String[] GetNamesVolvo(String euro = null, bool haveGeneric = true)
        {
            // GetString59 covers the 'x', 'w', 'w', '*' entries, the CodeChar12 entries and the
            // final 'v', 'S', 'S', '*' entries.
            string marca = StringTable.GetString59();
            return GetNames(marca, euro, haveGeneric);
        }
        #endregion


        #region ReadToMemory

        /// <summary>
        /// Leia todos os caminhões armazenados no banco de dados,
        /// </summary>
        private void ReadAllTrucksFromMemory()
        {
            // The same StringTable.GetString1472 path that GravarNoBD writes to. The two must stay
            // equal for GetTruck to read back what it has just saved.
            string path = StringTable.GetString1472();

            // Clearing first drops rows from an earlier read. Without it, the loop below would
            // re-add old rows and AddNewTruck would throw on their repeated models.
            trucksReadingFromFile.Clear();
            // If opening the file throws, allTrucks has not been cleared yet, so it keeps its
            // earlier entries.
            using (var reader = new StreamReader(path))
            {
                String line;
                // ReadLine strips the line terminator, so the last field, validRotMax, reaches
                // Int32.Parse without a trailing carriage return or newline.
                while ((line = reader.ReadLine()) != null)
                {
                    String[] res;

                    // Only a line exactly equal to the StringTable.GetString1 value is skipped at
                    // this point. Any other line, however short, goes on to Split and to the
                    // column checks below.
                    if (line == StringTable.GetString1()) continue;

                    // Each field is taken as-is between separators. A separator inside a name,
                    // model or other text field shifts every later column, and the row is then
                    // read with the wrong meanings or throws.
                    res = line.Split(new[] { StringTable.GetString359() }, StringSplitOptions.None);

                    // The rows are only collected here. Parsing waits until the file is closed, so
                    // a parse error cannot leave the reader open.
                    trucksReadingFromFile.Enqueue(res);
                }
            }

            // The dictionary is emptied only after the whole file is read. From here on, an
            // exception in the loop leaves it holding the rows parsed so far.
            allTrucks.Clear();
            foreach (String[] row in trucksReadingFromFile)
            {
                // n receives column 2 from TryParse below and becomes TorqueMax through AddRanges.
                int n = 0;
                // Rows whose third column is not an integer are skipped here, so a header or stray
                // text line is dropped quietly. The row is indexed before TryParse runs: a line
                // with fewer than three columns, such as one with no separator at all, throws
                // IndexOutOfRangeException instead of being skipped. A row that passes this check
                // but has fewer than 18 columns throws at the later indices.
                if (!Int32.TryParse(row[2], out n))
                    continue;

                // Column 0 is Name. It is stored on the Truck but never used as a key.
                string name = row[0];
                String brand = row[1];
                // Column 6, the model, becomes the dictionary key for every call below, matching
                // how AddAll keys its entries.
                String model = row[6];
                // Only the first character of each message column is kept, matching the single
                // char written by ToString on save. An empty column throws
                // IndexOutOfRangeException here. A message char equal to the separator would split
                // into its own column on read and shift every field after it.
                char mT = row[3][0];
                // Column 4 goes to MsgTestTorkGen and column 5 to MsgTestTorkComp, the same order
                // GetAllDataPrettified writes them in.
                char mTG = row[4][0];
                char mTC = row[5][0];
                // Column 15 holds MsgLeituraID, which sits after AirEscapeTemperature in the file
                // even though AddMessages sets it with the other message characters.
                char leitura = row[15][0];
                string calc = row[7]; //Calculo
                String volumeMotor = row[8];
                // The X and Y columns come back as arrays split on GetString133, the point
                // separator written by GetAllDataPrettified. Every point is followed
                // by a separator, so the split gives one more element than there were points. For
                // example, six points written as "a:b:c:d:e:f:" split into seven elements, and the
                // last one is empty. The file is always written from AddAll's arrays, never from
                // read-back ones, so the extra element does not build up over repeated saves.
                String[] x = row[9].Split(new[] { StringTable.GetString133() }, StringSplitOptions.None);
                String[] y = row[10].Split(new[] { StringTable.GetString133() }, StringSplitOptions.None);
                // Column 11 is MapaGenerico and column 13 is GenericModel. Each is true only when
                // its text equals StringTable.LoadString2058 exactly, and any other text, such as
                // a differently cased value, reads as false.
                Boolean generico = row[11] == StringTable.LoadString2058();
                // Column 12 is Euro, read as text with no parsing. GetNames compares it with its
                // euro argument.
                string euro = row[12];
                Boolean modeloGenerico = row[13] == StringTable.LoadString2058();
                string air = row[14];
                // Int32.Parse throws FormatException for a non-integer and OverflowException for a
                // value outside the int range. Column 2 is checked with TryParse and a bad value
                // there only skips the row, but a bad column 16 or 17 aborts the whole read with
                // allTrucks only partly rebuilt.
                int rotminValida = Int32.Parse(row[16]);
                int rotmaxValida = Int32.Parse(row[17]);

                // The calls follow AddAll's order: AddNewTruck first, because every later helper
                // returns without effect when the model is not yet a key.
                AddNewTruck(name, model, modeloGenerico);
                AddMessages(model, mT, mTG, mTC, leitura);
                // n, parsed from column 2, goes back into TorqueMax, and air from column 14 into
                // AirEscapeTemperature.
                AddRanges(model, brand, n, air, rotminValida, rotmaxValida);
                // Four strings select the AddOther overload that sets Calculo, VolMotor and Euro.
                // The string[] overload on the next line is chosen for the point arrays.
                AddOther(model, calc, volumeMotor, euro);
                // The split arrays are stored as they come, including the extra trailing element
                // from the final separator.
                AddOther(model, x, y, generico);
            }

            // This runs only after every row has been added; an exception in the loop skips it.
            // File.Delete raises no error when the file is absent, but it throws
            // DirectoryNotFoundException when the directory in the path does not exist.
            File.Delete(StringTable.LoadString2059());
        }

        /// <summary>
        /// Sets the four single-character message fields on an existing entry. tork1 goes to
        /// MsgTestTorkGen and tork2 to MsgTestTorkComp. On save, MsgTest, MsgTestTorkGen,
        /// MsgTestTorkComp and MsgLeituraID become columns 3, 4, 5 and 15.
        /// </summary>
        private void AddMessages(string name, char message, char tork1, char tork2, char leituraID = 'V')
        {
            Truck my_t;
            // A model that was never added is ignored, just as in the other setter helpers.
            if (!allTrucks.TryGetValue(name, out my_t)) return;
            my_t.MsgTest = message;
            my_t.MsgTestTorkComp = tork2;
            my_t.MsgTestTorkGen = tork1;
            my_t.MsgLeituraID = leituraID;
            // Writes the changed Truck back under the same key, for the same reason as in the
            // array AddOther.
            allTrucks[name] = my_t;
        }
        /// <summary>
        /// Sets brand, torque, air and the validRotMin and validRotMax window. rangX1 is the
        /// minimum and rangX2 the maximum. They are saved in columns 16 and 17, and no check ties
        /// them to each other or to toq.
        /// </summary>
        private void AddRanges(string name, string marca, int toq, string air = "230", int rangX1 = 0, int rangX2 = 0)
        {
            Truck my_t;
            // An unknown model leaves the dictionary untouched, so a misspelt model passed to
            // AddRanges silently loses the brand and torque for that entry.
            if (!allTrucks.TryGetValue(name, out my_t)) return;
            my_t.Marca = marca;
            my_t.TorqueMax = toq;
            my_t.AirEscapeTemperature = air;
            my_t.validRotMax = rangX2;
            my_t.validRotMin = rangX1;
            // The write-back keeps the entry in step with my_t. The order of the assignments above
            // has no effect, since none of them reads another field.
            allTrucks[name] = my_t;
        }
        /// <summary>
        /// Sets Calculo from calc, VolMotor from other and Euro from euro, which become columns 7,
        /// 8 and 12. All three are kept as plain text and written back unchanged.
        /// </summary>
        private void AddOther(string name, string calc = "MassEscLambda&TorkPorcent", string other = "10", string euro = "5")
        {
            Truck my_t;
            // A missing key returns at once, so this overload, like the array one, cannot create
            // entries.
            if (!allTrucks.TryGetValue(name, out my_t)) return;
            my_t.Calculo = calc;
            my_t.VolMotor = other;
            my_t.Euro = euro;
            // Stores the changed Truck under its existing model key, so the count of entries stays
            // the same.
            allTrucks[name] = my_t;
        }
        #endregion
    }
}
