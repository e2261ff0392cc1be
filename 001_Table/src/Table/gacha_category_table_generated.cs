/*
 * Two sealed classes give gacha category type and button type codes as int getters; each class
 * starts at 0 and ends with MAX, one past its last code.
 */
using System.Collections.Generic;
using CAList = System.Collections.Generic.List<long>;
 
namespace Table
{
    public sealed class eGachaCategoryTable_GachaType
    {
        public eGachaCategoryTable_GachaType () {}
        public static int NORMAL { get { return 0; } }
        public static int BOX { get { return 1; } }
        /// <summary>
        /// Reserved_000 takes value 2, so TUTORIAL stays at 3 and MAX at 4.
        /// </summary>
        public static int Reserved_000 { get { return 2; } }
        public static int TUTORIAL { get { return 3; } }
        public static int MAX { get { return 4; } }
	};


    public sealed class eGachaCategoryTable_ButtonType
    {
        public eGachaCategoryTable_ButtonType () {}
        public static int NULL { get { return 0; } }
        public static int EVENT { get { return 1; } }
        public static int FRIEND { get { return 2; } }
        public static int STEPUP { get { return 3; } }
        public static int BOX { get { return 4; } }
        public static int CONCEPT { get { return 5; } }
        /// <summary>
        /// MAX is 6, the count of button codes 0 through 5.
        /// </summary>
        public static int MAX { get { return 6; } }
	};


} // Table용 namescpace의 끝
