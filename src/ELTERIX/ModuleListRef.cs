/*
 * Declares seventy-two public static char fields, one per listed name, each set to '-'. None is
 * readonly or const, so any code in the program can change one at run time, and every later reader
 * sees the new value.
 */
namespace ELTERIX 
{
    /// <summary>
    /// Being static, each field holds a single value for the whole process, shared by every reader;
    /// a field that nothing has assigned reads as '-'.
    /// </summary>
    public static class ModuleListRef
    {
		public static char MWMActeon4dot12 = '-';
		public static char BoschEDC16C8 = '-';
		public static char MWMSprint4dot07 = '-';
		public static char CumminsISB4Cil = '-';
		public static char CumminsISB6Cil = '-';
		public static char CumminsISC6Cil = '-';
		public static char ABS5 = '-';
		public static char Ford4x41 = '-';
		public static char BoschEDC17UDS = '-';
		public static char BoschEDC16C9 = '-';
		public static char BoschEDC15C2 = '-';
		public static char BoschEDC16C39K = '-';
		public static char BoschEDC15C7 = '-';
		public static char BoschEDC16C8slash1 = '-';
		public static char BoschMS6dot3 = '-';
		public static char BoschEDC16C39 = '-';
		public static char NissanDensoslash1 = '-';
		public static char BoschEDC16bar7 = '-';
		public static char BoschEDC16barC8 = '-';
		public static char ToyotaDenso1bar2 = '-';
		public static char ToyotaDenso1 = '-';
		public static char HyundaiTCI = '-';
		public static char BoschEDC15C3 = '-';
		public static char MitsubishiMPI3= '-';
		public static char MitsubishiMPI4 = '-';
		public static char EECVTDDI = '-';
		public static char PLD4 = '-';
		public static char ADM = '-';
		public static char FR = '-';
		public static char PLD6 = '-';
		public static char MR6 = '-';
		public static char MR4 = '-';
		public static char EDC = '-';
		public static char TEAv2 = '-';
		public static char TEA = '-';
		public static char PDE = '-';
		public static char TEAv3 = '-';
		public static char SAE1587Generico = '-';
		public static char MWMEDC074Cil = '-';
		public static char MWMEDC076Cil = '-';
		public static char VolvoABS1 = '-';
		public static char CrusieRetarder1 = '-';
		public static char iShiftAT2512C = '-';
		public static char NGD370 = '-';
		public static char ZFECOMAT2 = '-';
		public static char VDOMSM1dot1 = '-';
		public static char ISO = '-';
		public static char OBDIIKWP = '-';
		public static char PWM = '-';
		public static char VPW = '-';
		public static char OBDIICAN = '-';
		public static char SAE1939Generico = '-';
		public static char ESP1dot14 = '-';
		public static char ESP1dot34 = '-';
		public static char BoschAB7dot7 = '-';
		public static char LuKAKS1 = '-';
		public static char OBDIICANTransm = '-';
		public static char OBDIIKWPTransm = '-';
		public static char OBDIIISOTransm = '-';
		public static char Caterpillar3116 = '-';
		public static char DT466E = '-';
		public static char CumminsISM = '-';
		public static char FTPNEF6 = '-';
		public static char BoschEDC07C1 = '-';
		public static char FTPCursor13 = '-';
		public static char BoschMS6256 = '-';
		public static char BoschMS5 = '-';
		public static char DC1206EMSS6 = '-';
		public static char ScaniaRetarder = '-';
		public static char ScaniaICL1 = '-';
		public static char Marelli1AVP = '-';
		public static char SiemensSID901K = '-';
    }
}
