/*
 * Holds vehicle data as properties that read and write private fields with no checks, plus two
 * public int fields. Unset string properties are null, char properties are '\0', and the int and
 * bool ones are 0 and false, while XPont and YPont start as six-entry arrays of GetString3.
 * DataLogger keeps one Truck in its Vehicle field and reads Marca from it.
 */
using ELTERIX;
using App.Strings;
using System;

namespace ELTERIX
{
    public class Truck
    {
        #region propriedades
        public string Name
        {
            get { return m_name; }
            set
            {
                m_name = value;
            }
        }

        /// <summary>
        /// Accepts any int, negative values included, and starts at 0.
        /// </summary>
        public int TorqueMax
        {
            get { return m_TorqueMax; }
            set { m_TorqueMax = value; }
        }


        public char MsgTest
        {
            get { return m_msg; }
            set { m_msg = value; }
        }
        /// <summary>
        /// DataLogger compares this with GetString331 to decide whether its report header and
        /// sampled lines carry an extra item.
        /// </summary>
        public string Marca
        {
            get { return m_Marca; }
            set
            {
                m_Marca = value;
            }
        }
        public string Modelo
        {
            get { return m_Modelo; }
            set
            {
                m_Modelo = value;
            }
        }

        public char MsgTestTorkGen
        {
            get { return m_MsgTestTorkGen; }
            set
            {
                m_MsgTestTorkGen = value;
            }
        }

        public char MsgTestTorkComp
        {
            get { return m_MsgTestTorkComp; }
            set
            {
                m_MsgTestTorkComp = value;
            }
        }


        public string Calculo
        {
            get { return m_Calculo; }
            set
            {
                m_Calculo = value;
            }
        }

        public string VolMotor
        {
            get { return m_VolMotor; }
            set
            {
                m_VolMotor = value;
            }
        }

        /// <summary>
        /// The getter returns the array itself, so a caller can change entries in place; the setter
        /// stores any array, of any length or null, without copying it.
        /// </summary>
        public string[] XPont
        {
            get { return m_XPont; }
            set
            {
                m_XPont = value;
            }
        }

        public string[] YPont
        {
            get { return m_YPont; }
            set
            {
                m_YPont = value;
            }
        }

        public Boolean MapaGenerico
        {
            get { return m_MapaGenerico; }
            set
            {
                m_MapaGenerico = value;
            }
        }

        public string Euro
        {
            get { return m_Euro; }
            set
            {
                m_Euro = value;
            }
        }

        public Boolean GenericModel
        {
            get { return m_GenericModel; }
            set { m_GenericModel = value; }
        }

        public string AirEscapeTemperature
        {
            get { return m_AirEscapeTemperature; }
            set { m_AirEscapeTemperature = value; }
        }

        public char MsgLeituraID
        {
            get { return m_MsgLeituraID; }
            set { m_MsgLeituraID = value; }
        }

        #endregion

        #region propriedades
        private string m_name;
        private string m_Marca;
        private int m_TorqueMax;
        private char m_msg;
        private string m_Modelo;
        private char m_MsgTestTorkGen;
        private char m_MsgTestTorkComp;
        private string m_Calculo;
        private string m_VolMotor;
        private Boolean m_MapaGenerico;
        private Boolean m_GenericModel;
        private string m_Euro;
        private string m_AirEscapeTemperature;
        private char m_MsgLeituraID;

        /// <summary>
        /// Both arrays start with six entries, each GetString3, so indexes run 0 to 5 unless a
        /// caller assigns a different array.
        /// </summary>
        private string[] m_XPont = new string[]
		{ 
			StringTable.GetString3(), 
			StringTable.GetString3(), 
			StringTable.GetString3(), 
			StringTable.GetString3(), 
			StringTable.GetString3(), 
			StringTable.GetString3() 
		};
		private string[] m_YPont = new string[] 
		{ 
			StringTable.GetString3(),
			StringTable.GetString3(),
			StringTable.GetString3(),
			StringTable.GetString3(),
			StringTable.GetString3(),
			StringTable.GetString3()
		};

        /// <summary>
        /// Public fields, both 0 by default, with nothing checking that validRotMin is at most
        /// validRotMax.
        /// </summary>
        public int validRotMin = 0;
        public int validRotMax = 0;
        #endregion
    }
}
