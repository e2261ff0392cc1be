/*
 * Gives fixed integer codes 0 through 500 to named login bonus entries and reports how many
 * entries there are. Each name is a static read-only property that returns a hard-coded literal.
 * Together the names form one unbroken run with no gaps or repeats: zero for NULL, then a long
 * NORMAL block, then SPECIAL, COMEBACK, CONTINUITY and CONTINUATION blocks that interleave. MAX
 * alone is computed. It asks the master data for the LoginBonusTable.Data parameter list and falls
 * back to 501, one past the last named value, when the list is null. No state is stored, so the
 * members can be read in any order.
 */
namespace Table
{
	/// <summary>
	/// The class declares no fields and no instance members, and every member shown is static and
	/// read through the type name, for example eLoginBonusTable.NORMAL000. These are properties,
	/// not const fields, so their values are not compile-time constants. They cannot appear as
	/// switch case labels, attribute arguments or default parameter values, and each read is a
	/// getter call. Each value is a literal, so adding a name in the middle shifts nothing: it
	/// would either duplicate an existing value or need every later line renumbered by hand.
	/// </summary>
	public sealed class eLoginBonusTable
	{
		/// <summary>
		/// Zero is held by NULL so that no real entry uses it, and a default-initialised int
		/// therefore reads as NULL rather than as NORMAL000. The (int) casts throughout are applied
		/// to int literals and change nothing.
		/// </summary>
		public static int NULL{ get { return (int)0; } }
		/// <summary>
		/// The NORMAL block runs from NORMAL000 to NORMAL364, 365 names whose value is the numeric
		/// suffix plus one. NORMAL000 is 1 and NORMAL041 is 42. The suffix is zero-based while the
		/// value is one-based, so an index into this block alone is the value minus 1.
		/// </summary>
		public static int NORMAL000{ get { return (int)1; } }
		public static int NORMAL001{ get { return (int)2; } }
		public static int NORMAL002{ get { return (int)3; } }
		public static int NORMAL003{ get { return (int)4; } }
		public static int NORMAL004{ get { return (int)5; } }
		public static int NORMAL005{ get { return (int)6; } }
		public static int NORMAL006{ get { return (int)7; } }
		public static int NORMAL007{ get { return (int)8; } }
		public static int NORMAL008{ get { return (int)9; } }
		public static int NORMAL009{ get { return (int)10; } }
		public static int NORMAL010{ get { return (int)11; } }
		public static int NORMAL011{ get { return (int)12; } }
		public static int NORMAL012{ get { return (int)13; } }
		public static int NORMAL013{ get { return (int)14; } }
		public static int NORMAL014{ get { return (int)15; } }
		public static int NORMAL015{ get { return (int)16; } }
		public static int NORMAL016{ get { return (int)17; } }
		public static int NORMAL017{ get { return (int)18; } }
		public static int NORMAL018{ get { return (int)19; } }
		public static int NORMAL019{ get { return (int)20; } }
		public static int NORMAL020{ get { return (int)21; } }
		public static int NORMAL021{ get { return (int)22; } }
		public static int NORMAL022{ get { return (int)23; } }
		public static int NORMAL023{ get { return (int)24; } }
		public static int NORMAL024{ get { return (int)25; } }
		public static int NORMAL025{ get { return (int)26; } }
		public static int NORMAL026{ get { return (int)27; } }
		public static int NORMAL027{ get { return (int)28; } }
		public static int NORMAL028{ get { return (int)29; } }
		public static int NORMAL029{ get { return (int)30; } }
		public static int NORMAL030{ get { return (int)31; } }
		public static int NORMAL031{ get { return (int)32; } }
		public static int NORMAL032{ get { return (int)33; } }
		public static int NORMAL033{ get { return (int)34; } }
		public static int NORMAL034{ get { return (int)35; } }
		public static int NORMAL035{ get { return (int)36; } }
		public static int NORMAL036{ get { return (int)37; } }
		public static int NORMAL037{ get { return (int)38; } }
		public static int NORMAL038{ get { return (int)39; } }
		public static int NORMAL039{ get { return (int)40; } }
		public static int NORMAL040{ get { return (int)41; } }
		public static int NORMAL041{ get { return (int)42; } }
		public static int NORMAL042{ get { return (int)43; } }
		public static int NORMAL043{ get { return (int)44; } }
		public static int NORMAL044{ get { return (int)45; } }
		public static int NORMAL045{ get { return (int)46; } }
		public static int NORMAL046{ get { return (int)47; } }
		public static int NORMAL047{ get { return (int)48; } }
		public static int NORMAL048{ get { return (int)49; } }
		public static int NORMAL049{ get { return (int)50; } }
		public static int NORMAL050{ get { return (int)51; } }
		public static int NORMAL051{ get { return (int)52; } }
		public static int NORMAL052{ get { return (int)53; } }
		public static int NORMAL053{ get { return (int)54; } }
		public static int NORMAL054{ get { return (int)55; } }
		public static int NORMAL055{ get { return (int)56; } }
		public static int NORMAL056{ get { return (int)57; } }
		public static int NORMAL057{ get { return (int)58; } }
		public static int NORMAL058{ get { return (int)59; } }
		public static int NORMAL059{ get { return (int)60; } }
		public static int NORMAL060{ get { return (int)61; } }
		public static int NORMAL061{ get { return (int)62; } }
		public static int NORMAL062{ get { return (int)63; } }
		public static int NORMAL063{ get { return (int)64; } }
		public static int NORMAL064{ get { return (int)65; } }
		public static int NORMAL065{ get { return (int)66; } }
		public static int NORMAL066{ get { return (int)67; } }
		public static int NORMAL067{ get { return (int)68; } }
		public static int NORMAL068{ get { return (int)69; } }
		public static int NORMAL069{ get { return (int)70; } }
		public static int NORMAL070{ get { return (int)71; } }
		public static int NORMAL071{ get { return (int)72; } }
		public static int NORMAL072{ get { return (int)73; } }
		public static int NORMAL073{ get { return (int)74; } }
		public static int NORMAL074{ get { return (int)75; } }
		public static int NORMAL075{ get { return (int)76; } }
		public static int NORMAL076{ get { return (int)77; } }
		public static int NORMAL077{ get { return (int)78; } }
		public static int NORMAL078{ get { return (int)79; } }
		public static int NORMAL079{ get { return (int)80; } }
		public static int NORMAL080{ get { return (int)81; } }
		public static int NORMAL081{ get { return (int)82; } }
		public static int NORMAL082{ get { return (int)83; } }
		public static int NORMAL083{ get { return (int)84; } }
		public static int NORMAL084{ get { return (int)85; } }
		public static int NORMAL085{ get { return (int)86; } }
		public static int NORMAL086{ get { return (int)87; } }
		public static int NORMAL087{ get { return (int)88; } }
		public static int NORMAL088{ get { return (int)89; } }
		public static int NORMAL089{ get { return (int)90; } }
		public static int NORMAL090{ get { return (int)91; } }
		public static int NORMAL091{ get { return (int)92; } }
		public static int NORMAL092{ get { return (int)93; } }
		public static int NORMAL093{ get { return (int)94; } }
		public static int NORMAL094{ get { return (int)95; } }
		public static int NORMAL095{ get { return (int)96; } }
		public static int NORMAL096{ get { return (int)97; } }
		public static int NORMAL097{ get { return (int)98; } }
		public static int NORMAL098{ get { return (int)99; } }
		public static int NORMAL099{ get { return (int)100; } }
		/// <summary>
		/// Worked check of the offset: NORMAL100 returns 101, so the code 101 maps back to suffix
		/// 100 by subtracting one, and 200 maps to NORMAL199.
		/// </summary>
		public static int NORMAL100{ get { return (int)101; } }
		public static int NORMAL101{ get { return (int)102; } }
		public static int NORMAL102{ get { return (int)103; } }
		public static int NORMAL103{ get { return (int)104; } }
		public static int NORMAL104{ get { return (int)105; } }
		public static int NORMAL105{ get { return (int)106; } }
		public static int NORMAL106{ get { return (int)107; } }
		public static int NORMAL107{ get { return (int)108; } }
		public static int NORMAL108{ get { return (int)109; } }
		public static int NORMAL109{ get { return (int)110; } }
		public static int NORMAL110{ get { return (int)111; } }
		public static int NORMAL111{ get { return (int)112; } }
		public static int NORMAL112{ get { return (int)113; } }
		public static int NORMAL113{ get { return (int)114; } }
		public static int NORMAL114{ get { return (int)115; } }
		public static int NORMAL115{ get { return (int)116; } }
		public static int NORMAL116{ get { return (int)117; } }
		public static int NORMAL117{ get { return (int)118; } }
		public static int NORMAL118{ get { return (int)119; } }
		public static int NORMAL119{ get { return (int)120; } }
		public static int NORMAL120{ get { return (int)121; } }
		public static int NORMAL121{ get { return (int)122; } }
		public static int NORMAL122{ get { return (int)123; } }
		public static int NORMAL123{ get { return (int)124; } }
		public static int NORMAL124{ get { return (int)125; } }
		public static int NORMAL125{ get { return (int)126; } }
		public static int NORMAL126{ get { return (int)127; } }
		public static int NORMAL127{ get { return (int)128; } }
		public static int NORMAL128{ get { return (int)129; } }
		public static int NORMAL129{ get { return (int)130; } }
		public static int NORMAL130{ get { return (int)131; } }
		public static int NORMAL131{ get { return (int)132; } }
		public static int NORMAL132{ get { return (int)133; } }
		public static int NORMAL133{ get { return (int)134; } }
		public static int NORMAL134{ get { return (int)135; } }
		public static int NORMAL135{ get { return (int)136; } }
		public static int NORMAL136{ get { return (int)137; } }
		public static int NORMAL137{ get { return (int)138; } }
		public static int NORMAL138{ get { return (int)139; } }
		public static int NORMAL139{ get { return (int)140; } }
		public static int NORMAL140{ get { return (int)141; } }
		public static int NORMAL141{ get { return (int)142; } }
		public static int NORMAL142{ get { return (int)143; } }
		public static int NORMAL143{ get { return (int)144; } }
		public static int NORMAL144{ get { return (int)145; } }
		public static int NORMAL145{ get { return (int)146; } }
		public static int NORMAL146{ get { return (int)147; } }
		public static int NORMAL147{ get { return (int)148; } }
		public static int NORMAL148{ get { return (int)149; } }
		public static int NORMAL149{ get { return (int)150; } }
		/// <summary>
		/// NORMAL150 returns 151. Changing a literal here alters only this one name, and the names
		/// after it keep their own literals without shifting.
		/// </summary>
		public static int NORMAL150{ get { return (int)151; } }
		public static int NORMAL151{ get { return (int)152; } }
		public static int NORMAL152{ get { return (int)153; } }
		public static int NORMAL153{ get { return (int)154; } }
		public static int NORMAL154{ get { return (int)155; } }
		public static int NORMAL155{ get { return (int)156; } }
		public static int NORMAL156{ get { return (int)157; } }
		public static int NORMAL157{ get { return (int)158; } }
		public static int NORMAL158{ get { return (int)159; } }
		public static int NORMAL159{ get { return (int)160; } }
		public static int NORMAL160{ get { return (int)161; } }
		public static int NORMAL161{ get { return (int)162; } }
		public static int NORMAL162{ get { return (int)163; } }
		public static int NORMAL163{ get { return (int)164; } }
		public static int NORMAL164{ get { return (int)165; } }
		public static int NORMAL165{ get { return (int)166; } }
		public static int NORMAL166{ get { return (int)167; } }
		public static int NORMAL167{ get { return (int)168; } }
		public static int NORMAL168{ get { return (int)169; } }
		public static int NORMAL169{ get { return (int)170; } }
		public static int NORMAL170{ get { return (int)171; } }
		public static int NORMAL171{ get { return (int)172; } }
		public static int NORMAL172{ get { return (int)173; } }
		public static int NORMAL173{ get { return (int)174; } }
		public static int NORMAL174{ get { return (int)175; } }
		public static int NORMAL175{ get { return (int)176; } }
		public static int NORMAL176{ get { return (int)177; } }
		public static int NORMAL177{ get { return (int)178; } }
		public static int NORMAL178{ get { return (int)179; } }
		public static int NORMAL179{ get { return (int)180; } }
		public static int NORMAL180{ get { return (int)181; } }
		public static int NORMAL181{ get { return (int)182; } }
		public static int NORMAL182{ get { return (int)183; } }
		public static int NORMAL183{ get { return (int)184; } }
		public static int NORMAL184{ get { return (int)185; } }
		public static int NORMAL185{ get { return (int)186; } }
		public static int NORMAL186{ get { return (int)187; } }
		public static int NORMAL187{ get { return (int)188; } }
		public static int NORMAL188{ get { return (int)189; } }
		public static int NORMAL189{ get { return (int)190; } }
		public static int NORMAL190{ get { return (int)191; } }
		public static int NORMAL191{ get { return (int)192; } }
		public static int NORMAL192{ get { return (int)193; } }
		public static int NORMAL193{ get { return (int)194; } }
		public static int NORMAL194{ get { return (int)195; } }
		public static int NORMAL195{ get { return (int)196; } }
		public static int NORMAL196{ get { return (int)197; } }
		public static int NORMAL197{ get { return (int)198; } }
		public static int NORMAL198{ get { return (int)199; } }
		public static int NORMAL199{ get { return (int)200; } }
		/// <summary>
		/// NORMAL200 returns 201. Every NORMAL value lies in the closed range 1 to 365, so a test
		/// of value &gt;= NORMAL000 and value &lt;= NORMAL364 selects exactly this block and
		/// nothing else.
		/// </summary>
		public static int NORMAL200{ get { return (int)201; } }
		public static int NORMAL201{ get { return (int)202; } }
		public static int NORMAL202{ get { return (int)203; } }
		public static int NORMAL203{ get { return (int)204; } }
		public static int NORMAL204{ get { return (int)205; } }
		public static int NORMAL205{ get { return (int)206; } }
		public static int NORMAL206{ get { return (int)207; } }
		public static int NORMAL207{ get { return (int)208; } }
		public static int NORMAL208{ get { return (int)209; } }
		public static int NORMAL209{ get { return (int)210; } }
		public static int NORMAL210{ get { return (int)211; } }
		public static int NORMAL211{ get { return (int)212; } }
		public static int NORMAL212{ get { return (int)213; } }
		public static int NORMAL213{ get { return (int)214; } }
		public static int NORMAL214{ get { return (int)215; } }
		public static int NORMAL215{ get { return (int)216; } }
		public static int NORMAL216{ get { return (int)217; } }
		public static int NORMAL217{ get { return (int)218; } }
		public static int NORMAL218{ get { return (int)219; } }
		public static int NORMAL219{ get { return (int)220; } }
		public static int NORMAL220{ get { return (int)221; } }
		public static int NORMAL221{ get { return (int)222; } }
		public static int NORMAL222{ get { return (int)223; } }
		public static int NORMAL223{ get { return (int)224; } }
		public static int NORMAL224{ get { return (int)225; } }
		public static int NORMAL225{ get { return (int)226; } }
		public static int NORMAL226{ get { return (int)227; } }
		public static int NORMAL227{ get { return (int)228; } }
		public static int NORMAL228{ get { return (int)229; } }
		public static int NORMAL229{ get { return (int)230; } }
		public static int NORMAL230{ get { return (int)231; } }
		public static int NORMAL231{ get { return (int)232; } }
		public static int NORMAL232{ get { return (int)233; } }
		public static int NORMAL233{ get { return (int)234; } }
		public static int NORMAL234{ get { return (int)235; } }
		public static int NORMAL235{ get { return (int)236; } }
		public static int NORMAL236{ get { return (int)237; } }
		public static int NORMAL237{ get { return (int)238; } }
		public static int NORMAL238{ get { return (int)239; } }
		public static int NORMAL239{ get { return (int)240; } }
		public static int NORMAL240{ get { return (int)241; } }
		public static int NORMAL241{ get { return (int)242; } }
		public static int NORMAL242{ get { return (int)243; } }
		public static int NORMAL243{ get { return (int)244; } }
		public static int NORMAL244{ get { return (int)245; } }
		public static int NORMAL245{ get { return (int)246; } }
		public static int NORMAL246{ get { return (int)247; } }
		public static int NORMAL247{ get { return (int)248; } }
		public static int NORMAL248{ get { return (int)249; } }
		public static int NORMAL249{ get { return (int)250; } }
		/// <summary>
		/// For a code c in 1 to 365, the matching name is NORMAL followed by c minus 1 in three
		/// digits, so 251 is NORMAL250 and 365 is NORMAL364.
		/// </summary>
		public static int NORMAL250{ get { return (int)251; } }
		public static int NORMAL251{ get { return (int)252; } }
		public static int NORMAL252{ get { return (int)253; } }
		public static int NORMAL253{ get { return (int)254; } }
		public static int NORMAL254{ get { return (int)255; } }
		public static int NORMAL255{ get { return (int)256; } }
		public static int NORMAL256{ get { return (int)257; } }
		public static int NORMAL257{ get { return (int)258; } }
		public static int NORMAL258{ get { return (int)259; } }
		public static int NORMAL259{ get { return (int)260; } }
		public static int NORMAL260{ get { return (int)261; } }
		public static int NORMAL261{ get { return (int)262; } }
		public static int NORMAL262{ get { return (int)263; } }
		public static int NORMAL263{ get { return (int)264; } }
		public static int NORMAL264{ get { return (int)265; } }
		public static int NORMAL265{ get { return (int)266; } }
		public static int NORMAL266{ get { return (int)267; } }
		public static int NORMAL267{ get { return (int)268; } }
		public static int NORMAL268{ get { return (int)269; } }
		public static int NORMAL269{ get { return (int)270; } }
		public static int NORMAL270{ get { return (int)271; } }
		public static int NORMAL271{ get { return (int)272; } }
		public static int NORMAL272{ get { return (int)273; } }
		public static int NORMAL273{ get { return (int)274; } }
		public static int NORMAL274{ get { return (int)275; } }
		public static int NORMAL275{ get { return (int)276; } }
		public static int NORMAL276{ get { return (int)277; } }
		public static int NORMAL277{ get { return (int)278; } }
		public static int NORMAL278{ get { return (int)279; } }
		public static int NORMAL279{ get { return (int)280; } }
		public static int NORMAL280{ get { return (int)281; } }
		public static int NORMAL281{ get { return (int)282; } }
		public static int NORMAL282{ get { return (int)283; } }
		public static int NORMAL283{ get { return (int)284; } }
		public static int NORMAL284{ get { return (int)285; } }
		public static int NORMAL285{ get { return (int)286; } }
		public static int NORMAL286{ get { return (int)287; } }
		public static int NORMAL287{ get { return (int)288; } }
		public static int NORMAL288{ get { return (int)289; } }
		public static int NORMAL289{ get { return (int)290; } }
		public static int NORMAL290{ get { return (int)291; } }
		public static int NORMAL291{ get { return (int)292; } }
		public static int NORMAL292{ get { return (int)293; } }
		public static int NORMAL293{ get { return (int)294; } }
		public static int NORMAL294{ get { return (int)295; } }
		public static int NORMAL295{ get { return (int)296; } }
		public static int NORMAL296{ get { return (int)297; } }
		public static int NORMAL297{ get { return (int)298; } }
		public static int NORMAL298{ get { return (int)299; } }
		public static int NORMAL299{ get { return (int)300; } }
		/// <summary>
		/// NORMAL300 returns 301. The block keeps a step of exactly one per name, with no skipped
		/// value, up to its end at 365.
		/// </summary>
		public static int NORMAL300{ get { return (int)301; } }
		public static int NORMAL301{ get { return (int)302; } }
		public static int NORMAL302{ get { return (int)303; } }
		public static int NORMAL303{ get { return (int)304; } }
		public static int NORMAL304{ get { return (int)305; } }
		public static int NORMAL305{ get { return (int)306; } }
		public static int NORMAL306{ get { return (int)307; } }
		public static int NORMAL307{ get { return (int)308; } }
		public static int NORMAL308{ get { return (int)309; } }
		public static int NORMAL309{ get { return (int)310; } }
		public static int NORMAL310{ get { return (int)311; } }
		public static int NORMAL311{ get { return (int)312; } }
		public static int NORMAL312{ get { return (int)313; } }
		public static int NORMAL313{ get { return (int)314; } }
		public static int NORMAL314{ get { return (int)315; } }
		public static int NORMAL315{ get { return (int)316; } }
		public static int NORMAL316{ get { return (int)317; } }
		public static int NORMAL317{ get { return (int)318; } }
		public static int NORMAL318{ get { return (int)319; } }
		public static int NORMAL319{ get { return (int)320; } }
		public static int NORMAL320{ get { return (int)321; } }
		public static int NORMAL321{ get { return (int)322; } }
		public static int NORMAL322{ get { return (int)323; } }
		public static int NORMAL323{ get { return (int)324; } }
		public static int NORMAL324{ get { return (int)325; } }
		public static int NORMAL325{ get { return (int)326; } }
		public static int NORMAL326{ get { return (int)327; } }
		public static int NORMAL327{ get { return (int)328; } }
		public static int NORMAL328{ get { return (int)329; } }
		public static int NORMAL329{ get { return (int)330; } }
		public static int NORMAL330{ get { return (int)331; } }
		public static int NORMAL331{ get { return (int)332; } }
		public static int NORMAL332{ get { return (int)333; } }
		public static int NORMAL333{ get { return (int)334; } }
		public static int NORMAL334{ get { return (int)335; } }
		public static int NORMAL335{ get { return (int)336; } }
		public static int NORMAL336{ get { return (int)337; } }
		public static int NORMAL337{ get { return (int)338; } }
		public static int NORMAL338{ get { return (int)339; } }
		public static int NORMAL339{ get { return (int)340; } }
		public static int NORMAL340{ get { return (int)341; } }
		public static int NORMAL341{ get { return (int)342; } }
		public static int NORMAL342{ get { return (int)343; } }
		public static int NORMAL343{ get { return (int)344; } }
		public static int NORMAL344{ get { return (int)345; } }
		public static int NORMAL345{ get { return (int)346; } }
		public static int NORMAL346{ get { return (int)347; } }
		public static int NORMAL347{ get { return (int)348; } }
		public static int NORMAL348{ get { return (int)349; } }
		public static int NORMAL349{ get { return (int)350; } }
		/// <summary>
		/// NORMAL350 returns 351, fifteen names before the end of the NORMAL block at 365.
		/// </summary>
		public static int NORMAL350{ get { return (int)351; } }
		public static int NORMAL351{ get { return (int)352; } }
		public static int NORMAL352{ get { return (int)353; } }
		public static int NORMAL353{ get { return (int)354; } }
		public static int NORMAL354{ get { return (int)355; } }
		public static int NORMAL355{ get { return (int)356; } }
		public static int NORMAL356{ get { return (int)357; } }
		public static int NORMAL357{ get { return (int)358; } }
		public static int NORMAL358{ get { return (int)359; } }
		public static int NORMAL359{ get { return (int)360; } }
		public static int NORMAL360{ get { return (int)361; } }
		public static int NORMAL361{ get { return (int)362; } }
		public static int NORMAL362{ get { return (int)363; } }
		public static int NORMAL363{ get { return (int)364; } }
		/// <summary>
		/// NORMAL364 returns 365, the last NORMAL value. The next name, SPECIAL000, continues
		/// directly at 366 without a gap.
		/// </summary>
		public static int NORMAL364{ get { return (int)365; } }
		/// <summary>
		/// SPECIAL names are split into three runs that are not adjacent: SPECIAL000 to SPECIAL009
		/// hold 366 to 375, SPECIAL010 to SPECIAL019 hold 419 to 428, and SPECIAL020 to SPECIAL081
		/// hold 439 to 500. No single formula turns a SPECIAL suffix into a value. Within this
		/// first run the value is 366 plus the suffix, so SPECIAL004 is 370.
		/// </summary>
		public static int SPECIAL000{ get { return (int)366; } }
		public static int SPECIAL001{ get { return (int)367; } }
		public static int SPECIAL002{ get { return (int)368; } }
		public static int SPECIAL003{ get { return (int)369; } }
		public static int SPECIAL004{ get { return (int)370; } }
		public static int SPECIAL005{ get { return (int)371; } }
		public static int SPECIAL006{ get { return (int)372; } }
		public static int SPECIAL007{ get { return (int)373; } }
		public static int SPECIAL008{ get { return (int)374; } }
		public static int SPECIAL009{ get { return (int)375; } }
		/// <summary>
		/// COMEBACK000 to COMEBACK007 hold 376 to 383, eight names, each worth 376 plus its suffix,
		/// so COMEBACK003 is 379. This is the only COMEBACK run, so a range test from 376 to 383
		/// covers every COMEBACK name.
		/// </summary>
		public static int COMEBACK000{ get { return (int)376; } }
		public static int COMEBACK001{ get { return (int)377; } }
		public static int COMEBACK002{ get { return (int)378; } }
		public static int COMEBACK003{ get { return (int)379; } }
		public static int COMEBACK004{ get { return (int)380; } }
		public static int COMEBACK005{ get { return (int)381; } }
		public static int COMEBACK006{ get { return (int)382; } }
		public static int COMEBACK007{ get { return (int)383; } }
		/// <summary>
		/// CONTINUITY names come in two runs. CONTINUITY000 to CONTINUITY009 hold 384 to 393 here,
		/// and CONTINUITY010 to CONTINUITY019 hold 429 to 438 further down. Within this run the
		/// value is 384 plus the suffix, so CONTINUITY006 is 390.
		/// </summary>
		public static int CONTINUITY000{ get { return (int)384; } }
		public static int CONTINUITY001{ get { return (int)385; } }
		public static int CONTINUITY002{ get { return (int)386; } }
		public static int CONTINUITY003{ get { return (int)387; } }
		public static int CONTINUITY004{ get { return (int)388; } }
		public static int CONTINUITY005{ get { return (int)389; } }
		public static int CONTINUITY006{ get { return (int)390; } }
		public static int CONTINUITY007{ get { return (int)391; } }
		public static int CONTINUITY008{ get { return (int)392; } }
		public static int CONTINUITY009{ get { return (int)393; } }
		/// <summary>
		/// CONTINUATION000 to CONTINUATION024 hold 394 to 418, 25 names in one run, each worth 394
		/// plus its suffix, so CONTINUATION012 is 406. These names differ from CONTINUITY only in
		/// spelling, and the two families share no value.
		/// </summary>
		public static int CONTINUATION000{ get { return (int)394; } }
		public static int CONTINUATION001{ get { return (int)395; } }
		public static int CONTINUATION002{ get { return (int)396; } }
		public static int CONTINUATION003{ get { return (int)397; } }
		public static int CONTINUATION004{ get { return (int)398; } }
		public static int CONTINUATION005{ get { return (int)399; } }
		public static int CONTINUATION006{ get { return (int)400; } }
		public static int CONTINUATION007{ get { return (int)401; } }
		public static int CONTINUATION008{ get { return (int)402; } }
		public static int CONTINUATION009{ get { return (int)403; } }
		/// <summary>
		/// CONTINUATION010 returns 404, ten steps past CONTINUATION000 at 394.
		/// </summary>
		public static int CONTINUATION010{ get { return (int)404; } }
		public static int CONTINUATION011{ get { return (int)405; } }
		public static int CONTINUATION012{ get { return (int)406; } }
		public static int CONTINUATION013{ get { return (int)407; } }
		public static int CONTINUATION014{ get { return (int)408; } }
		public static int CONTINUATION015{ get { return (int)409; } }
		public static int CONTINUATION016{ get { return (int)410; } }
		public static int CONTINUATION017{ get { return (int)411; } }
		public static int CONTINUATION018{ get { return (int)412; } }
		public static int CONTINUATION019{ get { return (int)413; } }
		public static int CONTINUATION020{ get { return (int)414; } }
		public static int CONTINUATION021{ get { return (int)415; } }
		public static int CONTINUATION022{ get { return (int)416; } }
		public static int CONTINUATION023{ get { return (int)417; } }
		public static int CONTINUATION024{ get { return (int)418; } }
		/// <summary>
		/// The second SPECIAL run starts at 419, right after CONTINUATION024 at 418, not after
		/// SPECIAL009 at 375. Its value is 419 plus (suffix minus 10), so SPECIAL015 is 424. A test
		/// covering all SPECIAL names must check each run, because one test from 366 to 500 would
		/// also take in the COMEBACK, CONTINUITY and CONTINUATION values.
		/// </summary>
		public static int SPECIAL010{ get { return (int)419; } }
		public static int SPECIAL011{ get { return (int)420; } }
		public static int SPECIAL012{ get { return (int)421; } }
		public static int SPECIAL013{ get { return (int)422; } }
		public static int SPECIAL014{ get { return (int)423; } }
		public static int SPECIAL015{ get { return (int)424; } }
		public static int SPECIAL016{ get { return (int)425; } }
		public static int SPECIAL017{ get { return (int)426; } }
		public static int SPECIAL018{ get { return (int)427; } }
		public static int SPECIAL019{ get { return (int)428; } }
		/// <summary>
		/// The second CONTINUITY run holds 429 to 438, each worth 429 plus (suffix minus 10), so
		/// CONTINUITY013 is 432. The first run ended at 393, so no value from 394 to 428 is a
		/// CONTINUITY name.
		/// </summary>
		public static int CONTINUITY010{ get { return (int)429; } }
		public static int CONTINUITY011{ get { return (int)430; } }
		public static int CONTINUITY012{ get { return (int)431; } }
		public static int CONTINUITY013{ get { return (int)432; } }
		public static int CONTINUITY014{ get { return (int)433; } }
		public static int CONTINUITY015{ get { return (int)434; } }
		public static int CONTINUITY016{ get { return (int)435; } }
		public static int CONTINUITY017{ get { return (int)436; } }
		public static int CONTINUITY018{ get { return (int)437; } }
		public static int CONTINUITY019{ get { return (int)438; } }
		/// <summary>
		/// The third and longest SPECIAL run, SPECIAL020 to SPECIAL081, has 62 names holding 439 to
		/// 500. Its value is 439 plus (suffix minus 20), so SPECIAL050 is 469.
		/// </summary>
		public static int SPECIAL020{ get { return (int)439; } }
		public static int SPECIAL021{ get { return (int)440; } }
		public static int SPECIAL022{ get { return (int)441; } }
		public static int SPECIAL023{ get { return (int)442; } }
		public static int SPECIAL024{ get { return (int)443; } }
		public static int SPECIAL025{ get { return (int)444; } }
		public static int SPECIAL026{ get { return (int)445; } }
		public static int SPECIAL027{ get { return (int)446; } }
		public static int SPECIAL028{ get { return (int)447; } }
		public static int SPECIAL029{ get { return (int)448; } }
		/// <summary>
		/// SPECIAL030 returns 449, ten steps past SPECIAL020 at 439, which matches 439 plus (30
		/// minus 20).
		/// </summary>
		public static int SPECIAL030{ get { return (int)449; } }
		public static int SPECIAL031{ get { return (int)450; } }
		public static int SPECIAL032{ get { return (int)451; } }
		public static int SPECIAL033{ get { return (int)452; } }
		public static int SPECIAL034{ get { return (int)453; } }
		public static int SPECIAL035{ get { return (int)454; } }
		public static int SPECIAL036{ get { return (int)455; } }
		public static int SPECIAL037{ get { return (int)456; } }
		public static int SPECIAL038{ get { return (int)457; } }
		public static int SPECIAL039{ get { return (int)458; } }
		public static int SPECIAL040{ get { return (int)459; } }
		public static int SPECIAL041{ get { return (int)460; } }
		public static int SPECIAL042{ get { return (int)461; } }
		public static int SPECIAL043{ get { return (int)462; } }
		public static int SPECIAL044{ get { return (int)463; } }
		public static int SPECIAL045{ get { return (int)464; } }
		public static int SPECIAL046{ get { return (int)465; } }
		public static int SPECIAL047{ get { return (int)466; } }
		public static int SPECIAL048{ get { return (int)467; } }
		public static int SPECIAL049{ get { return (int)468; } }
		public static int SPECIAL050{ get { return (int)469; } }
		/// <summary>
		/// Midpoint check: SPECIAL051 returns 470, 31 steps after SPECIAL020 at 439, which matches
		/// 439 plus (51 minus 20).
		/// </summary>
		public static int SPECIAL051{ get { return (int)470; } }
		public static int SPECIAL052{ get { return (int)471; } }
		public static int SPECIAL053{ get { return (int)472; } }
		public static int SPECIAL054{ get { return (int)473; } }
		public static int SPECIAL055{ get { return (int)474; } }
		public static int SPECIAL056{ get { return (int)475; } }
		public static int SPECIAL057{ get { return (int)476; } }
		public static int SPECIAL058{ get { return (int)477; } }
		public static int SPECIAL059{ get { return (int)478; } }
		public static int SPECIAL060{ get { return (int)479; } }
		public static int SPECIAL061{ get { return (int)480; } }
		public static int SPECIAL062{ get { return (int)481; } }
		public static int SPECIAL063{ get { return (int)482; } }
		public static int SPECIAL064{ get { return (int)483; } }
		public static int SPECIAL065{ get { return (int)484; } }
		public static int SPECIAL066{ get { return (int)485; } }
		public static int SPECIAL067{ get { return (int)486; } }
		public static int SPECIAL068{ get { return (int)487; } }
		public static int SPECIAL069{ get { return (int)488; } }
		public static int SPECIAL070{ get { return (int)489; } }
		public static int SPECIAL071{ get { return (int)490; } }
		public static int SPECIAL072{ get { return (int)491; } }
		public static int SPECIAL073{ get { return (int)492; } }
		public static int SPECIAL074{ get { return (int)493; } }
		public static int SPECIAL075{ get { return (int)494; } }
		public static int SPECIAL076{ get { return (int)495; } }
		public static int SPECIAL077{ get { return (int)496; } }
		public static int SPECIAL078{ get { return (int)497; } }
		public static int SPECIAL079{ get { return (int)498; } }
		public static int SPECIAL080{ get { return (int)499; } }
		/// <summary>
		/// SPECIAL081 returns 500, the highest named value. With NULL at 0, the names cover exactly
		/// 501 values, and 501 is the number MAX falls back to.
		/// </summary>
		public static int SPECIAL081{ get { return (int)500; } }
		/// <summary>
		/// Unlike the fixed names above, MAX is worked out again on every read, so two reads can
		/// differ if the master data's list goes from null to present between them. In the fallback
		/// case it is 501, so a loop running while i &lt; MAX visits 0 through 500, NULL included.
		/// </summary>
		public static int MAX {
			get
			{
				// Zero is only a starting value. Each branch below assigns result before the
				// return, so this initial zero is never what MAX returns.
				int result = 0;
				// Fetches the gdMasterParamList for the row type Table.LoginBonusTable.Data
				// through the generic GetParamList call. The result is held locally and not
				// cached, so each read of MAX repeats this lookup.
				gdMasterParamList list = gdMasterData.GetParamList<Table.LoginBonusTable.Data>();
				// A null list takes the fixed fallback. The code never calls VirtualCount on a
				// null reference, which would throw a NullReferenceException.
				if( list == null ) {
					// 501 equals the number of named values, 0 through 500, so without a list MAX
					// still matches the names declared in this class.
					result = (int)501;
				} else {
					// With a list present, the count comes from VirtualCount and not from the
					// names here. If it reports more than 501, values from 501 upward have no name
					// in this class. If it reports fewer, some named values lie at or beyond MAX.
					result = list.VirtualCount();
				}
				// Single exit point: result holds either the fallback 501 or the list's
				// VirtualCount.
				return result;
			}
		}
	}
}
