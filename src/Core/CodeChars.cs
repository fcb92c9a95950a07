/*
 * Holds twelve public static char fields, each set to one letter; none is readonly or const, so
 * any code in the assembly can reassign them at run time.
 */
namespace Core
{
    internal static class CodeChars
    {
		public static char CodeChar01 = 'e';
		public static char CodeChar02 = 'r';
		public static char CodeChar03 = 'q';
		public static char CodeChar04 = 'z';
		public static char CodeChar05 = 'z';
		public static char CodeChar06 = 'z';
		public static char CodeChar07 = 'R';
		public static char CodeChar08 = 'z';
		public static char CodeChar09 = 's';
		public static char CodeChar10 = 'y';
		public static char CodeChar11 = 'C';
		public static char CodeChar12 = 'H';
    }
}
