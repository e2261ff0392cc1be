/*
 * Gives names to fixed integers: each static property below has only a getter that returns one
 * integer literal and touches no field, so the properties can be read in any order, any number of
 * times, from any thread, and always return the same value. In declaration order the values rise
 * by exactly one, from 5125 to 5569, with no gaps and no repeats. For each four-digit suffix the
 * names follow a five-row cycle: ic_chr_, card_chr_, chr, uichr…f, then uichr…b. The cycle enters
 * at card_chr_ for 0577 and stops after ic_chr_ for 0666, giving 4 + 88 × 5 + 1 = 445 properties,
 * which equals 5569 − 5125 + 1.
 */
namespace Table {
public sealed partial class eAssetBundleTable {
	/// <summary>
	/// This is the lowest value here. The cycle enters at card_chr_ for suffix 0577, so that suffix
	/// owns only four numbers, 5125 to 5128. A name's position, counted from zero, equals its value
	/// minus 5125, so card_chr_0577 sits at position 0.
	/// </summary>
	public static int card_chr_0577 {
		get { return 5125; }
	}
	/// <summary>
	/// In a full group, a chr row is two above its ic_chr_ row. Here the sequence starts at
	/// card_chr_0577, so this value is simply the previous row plus one: 5125 + 1 = 5126.
	/// </summary>
	public static int chr0577 {
		get { return 5126; }
	}
	/// <summary>
	/// The uichr rows come in pairs that differ only in the trailing f or b. The f row always takes
	/// the lower number, here 5127, and the b row takes the next one.
	/// </summary>
	public static int uichr0577f {
		get { return 5127; }
	}
	/// <summary>
	/// This row closes the 0577 group at 5128. The next value, 5129, starts the first full five-row
	/// group.
	/// </summary>
	public static int uichr0577b {
		get { return 5128; }
	}
	/// <summary>
	/// For any full suffix n from 0578 to 0665, the ic_chr_ value is 5129 + 5 × (n − 578); for n =
	/// 578 that gives 5129 + 0 = 5129. The other four rows of the same suffix add 1, 2, 3 and 4, in
	/// the order card_chr_, chr, uichr…f, uichr…b, so 0578 spans 5129 to 5133.
	/// </summary>
	public static int ic_chr_0578 {
		get { return 5129; }
	}
	/// <summary>
	/// These are properties, not const fields, so they cannot appear where a constant expression is
	/// required, such as a switch case label, an attribute argument or a default parameter value.
	/// Callers read each value through the getter at run time instead of copying the literal into
	/// their own compiled code.
	/// </summary>
	public static int card_chr_0578 {
		get { return 5130; }
	}
	/// <summary>
	/// chr0578 returns 5131, which is the ic_chr_ value 5129 plus 2. The same offset of 2 holds for
	/// every chr row from here through chr0665.
	/// </summary>
	public static int chr0578 {
		get { return 5131; }
	}
	public static int uichr0578f {
		get { return 5132; }
	}
	/// <summary>
	/// uichr0578b returns 5133 = 5129 + 4, the last row of its group. The next ic_chr_ row is
	/// therefore exactly five above the previous ic_chr_ row: 5129 + 5 = 5134.
	/// </summary>
	public static int uichr0578b {
		get { return 5133; }
	}
	public static int ic_chr_0579 {
		get { return 5134; }
	}
	public static int card_chr_0579 {
		get { return 5135; }
	}
	public static int chr0579 {
		get { return 5136; }
	}
	public static int uichr0579f {
		get { return 5137; }
	}
	public static int uichr0579b {
		get { return 5138; }
	}
	public static int ic_chr_0580 {
		get { return 5139; }
	}
	public static int card_chr_0580 {
		get { return 5140; }
	}
	public static int chr0580 {
		get { return 5141; }
	}
	public static int uichr0580f {
		get { return 5142; }
	}
	public static int uichr0580b {
		get { return 5143; }
	}
	public static int ic_chr_0581 {
		get { return 5144; }
	}
	public static int card_chr_0581 {
		get { return 5145; }
	}
	public static int chr0581 {
		get { return 5146; }
	}
	public static int uichr0581f {
		get { return 5147; }
	}
	public static int uichr0581b {
		get { return 5148; }
	}
	/// <summary>
	/// Check for suffix 0582: 5129 + 5 × (582 − 578) = 5129 + 20 = 5149, which matches the literal
	/// below. Literals do not renumber themselves, so inserting or removing a row mid-sequence
	/// means every later value must be edited by hand to keep the rise of one per row.
	/// </summary>
	public static int ic_chr_0582 {
		get { return 5149; }
	}
	public static int card_chr_0582 {
		get { return 5150; }
	}
	public static int chr0582 {
		get { return 5151; }
	}
	public static int uichr0582f {
		get { return 5152; }
	}
	public static int uichr0582b {
		get { return 5153; }
	}
	public static int ic_chr_0583 {
		get { return 5154; }
	}
	public static int card_chr_0583 {
		get { return 5155; }
	}
	public static int chr0583 {
		get { return 5156; }
	}
	public static int uichr0583f {
		get { return 5157; }
	}
	public static int uichr0583b {
		get { return 5158; }
	}
	public static int ic_chr_0584 {
		get { return 5159; }
	}
	public static int card_chr_0584 {
		get { return 5160; }
	}
	public static int chr0584 {
		get { return 5161; }
	}
	public static int uichr0584f {
		get { return 5162; }
	}
	public static int uichr0584b {
		get { return 5163; }
	}
	public static int ic_chr_0585 {
		get { return 5164; }
	}
	public static int card_chr_0585 {
		get { return 5165; }
	}
	public static int chr0585 {
		get { return 5166; }
	}
	public static int uichr0585f {
		get { return 5167; }
	}
	public static int uichr0585b {
		get { return 5168; }
	}
	public static int ic_chr_0586 {
		get { return 5169; }
	}
	public static int card_chr_0586 {
		get { return 5170; }
	}
	public static int chr0586 {
		get { return 5171; }
	}
	public static int uichr0586f {
		get { return 5172; }
	}
	public static int uichr0586b {
		get { return 5173; }
	}
	/// <summary>
	/// The compiler accepts two properties that return the same number, so a repeated or skipped
	/// literal would compile silently. To check any row, count names from card_chr_0577 as zero;
	/// the value must equal 5125 plus that count. ic_chr_0587 is the 49th name after it, and 5125 +
	/// 49 = 5174.
	/// </summary>
	public static int ic_chr_0587 {
		get { return 5174; }
	}
	public static int card_chr_0587 {
		get { return 5175; }
	}
	public static int chr0587 {
		get { return 5176; }
	}
	public static int uichr0587f {
		get { return 5177; }
	}
	public static int uichr0587b {
		get { return 5178; }
	}
	public static int ic_chr_0588 {
		get { return 5179; }
	}
	public static int card_chr_0588 {
		get { return 5180; }
	}
	public static int chr0588 {
		get { return 5181; }
	}
	public static int uichr0588f {
		get { return 5182; }
	}
	public static int uichr0588b {
		get { return 5183; }
	}
	public static int ic_chr_0589 {
		get { return 5184; }
	}
	public static int card_chr_0589 {
		get { return 5185; }
	}
	public static int chr0589 {
		get { return 5186; }
	}
	public static int uichr0589f {
		get { return 5187; }
	}
	public static int uichr0589b {
		get { return 5188; }
	}
	public static int ic_chr_0590 {
		get { return 5189; }
	}
	public static int card_chr_0590 {
		get { return 5190; }
	}
	public static int chr0590 {
		get { return 5191; }
	}
	public static int uichr0590f {
		get { return 5192; }
	}
	public static int uichr0590b {
		get { return 5193; }
	}
	public static int ic_chr_0591 {
		get { return 5194; }
	}
	public static int card_chr_0591 {
		get { return 5195; }
	}
	public static int chr0591 {
		get { return 5196; }
	}
	public static int uichr0591f {
		get { return 5197; }
	}
	public static int uichr0591b {
		get { return 5198; }
	}
	/// <summary>
	/// Suffix 0592: 5129 + 5 × 14 = 5199, and card_chr_0592 below returns 5200. A round number like
	/// this has no special role; it falls out of the one-per-row sequence.
	/// </summary>
	public static int ic_chr_0592 {
		get { return 5199; }
	}
	public static int card_chr_0592 {
		get { return 5200; }
	}
	public static int chr0592 {
		get { return 5201; }
	}
	public static int uichr0592f {
		get { return 5202; }
	}
	public static int uichr0592b {
		get { return 5203; }
	}
	public static int ic_chr_0593 {
		get { return 5204; }
	}
	public static int card_chr_0593 {
		get { return 5205; }
	}
	public static int chr0593 {
		get { return 5206; }
	}
	public static int uichr0593f {
		get { return 5207; }
	}
	public static int uichr0593b {
		get { return 5208; }
	}
	public static int ic_chr_0594 {
		get { return 5209; }
	}
	public static int card_chr_0594 {
		get { return 5210; }
	}
	public static int chr0594 {
		get { return 5211; }
	}
	public static int uichr0594f {
		get { return 5212; }
	}
	public static int uichr0594b {
		get { return 5213; }
	}
	public static int ic_chr_0595 {
		get { return 5214; }
	}
	public static int card_chr_0595 {
		get { return 5215; }
	}
	public static int chr0595 {
		get { return 5216; }
	}
	public static int uichr0595f {
		get { return 5217; }
	}
	public static int uichr0595b {
		get { return 5218; }
	}
	/// <summary>
	/// Suffix 0596: 5129 + 5 × 18 = 5219. Following the same offsets, uichr0596f returns 5222 and
	/// uichr0596b returns 5223.
	/// </summary>
	public static int ic_chr_0596 {
		get { return 5219; }
	}
	public static int card_chr_0596 {
		get { return 5220; }
	}
	public static int chr0596 {
		get { return 5221; }
	}
	public static int uichr0596f {
		get { return 5222; }
	}
	public static int uichr0596b {
		get { return 5223; }
	}
	public static int ic_chr_0597 {
		get { return 5224; }
	}
	public static int card_chr_0597 {
		get { return 5225; }
	}
	public static int chr0597 {
		get { return 5226; }
	}
	public static int uichr0597f {
		get { return 5227; }
	}
	public static int uichr0597b {
		get { return 5228; }
	}
	public static int ic_chr_0598 {
		get { return 5229; }
	}
	public static int card_chr_0598 {
		get { return 5230; }
	}
	public static int chr0598 {
		get { return 5231; }
	}
	public static int uichr0598f {
		get { return 5232; }
	}
	public static int uichr0598b {
		get { return 5233; }
	}
	public static int ic_chr_0599 {
		get { return 5234; }
	}
	public static int card_chr_0599 {
		get { return 5235; }
	}
	public static int chr0599 {
		get { return 5236; }
	}
	public static int uichr0599f {
		get { return 5237; }
	}
	public static int uichr0599b {
		get { return 5238; }
	}
	/// <summary>
	/// Suffix 0600: 5129 + 5 × 22 = 5239. Each getter takes no argument and has no branch, so there
	/// is no empty, null or out-of-range input to handle. A wrong number can only come from a wrong
	/// literal or from reading the wrong name.
	/// </summary>
	public static int ic_chr_0600 {
		get { return 5239; }
	}
	public static int card_chr_0600 {
		get { return 5240; }
	}
	public static int chr0600 {
		get { return 5241; }
	}
	public static int uichr0600f {
		get { return 5242; }
	}
	public static int uichr0600b {
		get { return 5243; }
	}
	public static int ic_chr_0601 {
		get { return 5244; }
	}
	public static int card_chr_0601 {
		get { return 5245; }
	}
	public static int chr0601 {
		get { return 5246; }
	}
	public static int uichr0601f {
		get { return 5247; }
	}
	public static int uichr0601b {
		get { return 5248; }
	}
	public static int ic_chr_0602 {
		get { return 5249; }
	}
	public static int card_chr_0602 {
		get { return 5250; }
	}
	public static int chr0602 {
		get { return 5251; }
	}
	public static int uichr0602f {
		get { return 5252; }
	}
	public static int uichr0602b {
		get { return 5253; }
	}
	public static int ic_chr_0603 {
		get { return 5254; }
	}
	public static int card_chr_0603 {
		get { return 5255; }
	}
	public static int chr0603 {
		get { return 5256; }
	}
	public static int uichr0603f {
		get { return 5257; }
	}
	public static int uichr0603b {
		get { return 5258; }
	}
	public static int ic_chr_0604 {
		get { return 5259; }
	}
	public static int card_chr_0604 {
		get { return 5260; }
	}
	public static int chr0604 {
		get { return 5261; }
	}
	public static int uichr0604f {
		get { return 5262; }
	}
	public static int uichr0604b {
		get { return 5263; }
	}
	public static int ic_chr_0605 {
		get { return 5264; }
	}
	public static int card_chr_0605 {
		get { return 5265; }
	}
	public static int chr0605 {
		get { return 5266; }
	}
	public static int uichr0605f {
		get { return 5267; }
	}
	public static int uichr0605b {
		get { return 5268; }
	}
	public static int ic_chr_0606 {
		get { return 5269; }
	}
	public static int card_chr_0606 {
		get { return 5270; }
	}
	public static int chr0606 {
		get { return 5271; }
	}
	public static int uichr0606f {
		get { return 5272; }
	}
	public static int uichr0606b {
		get { return 5273; }
	}
	public static int ic_chr_0607 {
		get { return 5274; }
	}
	public static int card_chr_0607 {
		get { return 5275; }
	}
	public static int chr0607 {
		get { return 5276; }
	}
	public static int uichr0607f {
		get { return 5277; }
	}
	public static int uichr0607b {
		get { return 5278; }
	}
	/// <summary>
	/// Suffix 0608: 5129 + 5 × 30 = 5279. Every name writes its suffix as four digits with leading
	/// zeros, and rows keep the same order within every group. That means a name's row type and
	/// suffix are enough to work out its number without searching.
	/// </summary>
	public static int ic_chr_0608 {
		get { return 5279; }
	}
	public static int card_chr_0608 {
		get { return 5280; }
	}
	public static int chr0608 {
		get { return 5281; }
	}
	public static int uichr0608f {
		get { return 5282; }
	}
	public static int uichr0608b {
		get { return 5283; }
	}
	public static int ic_chr_0609 {
		get { return 5284; }
	}
	public static int card_chr_0609 {
		get { return 5285; }
	}
	public static int chr0609 {
		get { return 5286; }
	}
	public static int uichr0609f {
		get { return 5287; }
	}
	public static int uichr0609b {
		get { return 5288; }
	}
	public static int ic_chr_0610 {
		get { return 5289; }
	}
	public static int card_chr_0610 {
		get { return 5290; }
	}
	public static int chr0610 {
		get { return 5291; }
	}
	public static int uichr0610f {
		get { return 5292; }
	}
	public static int uichr0610b {
		get { return 5293; }
	}
	public static int ic_chr_0611 {
		get { return 5294; }
	}
	public static int card_chr_0611 {
		get { return 5295; }
	}
	public static int chr0611 {
		get { return 5296; }
	}
	public static int uichr0611f {
		get { return 5297; }
	}
	public static int uichr0611b {
		get { return 5298; }
	}
	public static int ic_chr_0612 {
		get { return 5299; }
	}
	public static int card_chr_0612 {
		get { return 5300; }
	}
	public static int chr0612 {
		get { return 5301; }
	}
	public static int uichr0612f {
		get { return 5302; }
	}
	public static int uichr0612b {
		get { return 5303; }
	}
	public static int ic_chr_0613 {
		get { return 5304; }
	}
	public static int card_chr_0613 {
		get { return 5305; }
	}
	public static int chr0613 {
		get { return 5306; }
	}
	public static int uichr0613f {
		get { return 5307; }
	}
	public static int uichr0613b {
		get { return 5308; }
	}
	/// <summary>
	/// Suffix 0614: 5129 + 5 × 36 = 5309. Counting by position gives the same result: 5309 − 5125 =
	/// 184 names come before it, starting from card_chr_0577.
	/// </summary>
	public static int ic_chr_0614 {
		get { return 5309; }
	}
	public static int card_chr_0614 {
		get { return 5310; }
	}
	public static int chr0614 {
		get { return 5311; }
	}
	public static int uichr0614f {
		get { return 5312; }
	}
	public static int uichr0614b {
		get { return 5313; }
	}
	public static int ic_chr_0615 {
		get { return 5314; }
	}
	public static int card_chr_0615 {
		get { return 5315; }
	}
	public static int chr0615 {
		get { return 5316; }
	}
	public static int uichr0615f {
		get { return 5317; }
	}
	public static int uichr0615b {
		get { return 5318; }
	}
	public static int ic_chr_0616 {
		get { return 5319; }
	}
	public static int card_chr_0616 {
		get { return 5320; }
	}
	public static int chr0616 {
		get { return 5321; }
	}
	public static int uichr0616f {
		get { return 5322; }
	}
	public static int uichr0616b {
		get { return 5323; }
	}
	public static int ic_chr_0617 {
		get { return 5324; }
	}
	public static int card_chr_0617 {
		get { return 5325; }
	}
	public static int chr0617 {
		get { return 5326; }
	}
	public static int uichr0617f {
		get { return 5327; }
	}
	public static int uichr0617b {
		get { return 5328; }
	}
	public static int ic_chr_0618 {
		get { return 5329; }
	}
	public static int card_chr_0618 {
		get { return 5330; }
	}
	public static int chr0618 {
		get { return 5331; }
	}
	public static int uichr0618f {
		get { return 5332; }
	}
	public static int uichr0618b {
		get { return 5333; }
	}
	public static int ic_chr_0619 {
		get { return 5334; }
	}
	public static int card_chr_0619 {
		get { return 5335; }
	}
	public static int chr0619 {
		get { return 5336; }
	}
	public static int uichr0619f {
		get { return 5337; }
	}
	public static int uichr0619b {
		get { return 5338; }
	}
	/// <summary>
	/// Suffix 0620: 5129 + 5 × 42 = 5339, so its five names span 5339 to 5343. The chr and uichr
	/// names join prefix and digits with no underscore, while ic_chr_ and card_chr_ put one before
	/// the digits. Any reference must match the exact spelling, for example chr0620 next to
	/// ic_chr_0620.
	/// </summary>
	public static int ic_chr_0620 {
		get { return 5339; }
	}
	public static int card_chr_0620 {
		get { return 5340; }
	}
	public static int chr0620 {
		get { return 5341; }
	}
	public static int uichr0620f {
		get { return 5342; }
	}
	public static int uichr0620b {
		get { return 5343; }
	}
	public static int ic_chr_0621 {
		get { return 5344; }
	}
	public static int card_chr_0621 {
		get { return 5345; }
	}
	public static int chr0621 {
		get { return 5346; }
	}
	public static int uichr0621f {
		get { return 5347; }
	}
	public static int uichr0621b {
		get { return 5348; }
	}
	public static int ic_chr_0622 {
		get { return 5349; }
	}
	public static int card_chr_0622 {
		get { return 5350; }
	}
	public static int chr0622 {
		get { return 5351; }
	}
	public static int uichr0622f {
		get { return 5352; }
	}
	public static int uichr0622b {
		get { return 5353; }
	}
	public static int ic_chr_0623 {
		get { return 5354; }
	}
	public static int card_chr_0623 {
		get { return 5355; }
	}
	public static int chr0623 {
		get { return 5356; }
	}
	public static int uichr0623f {
		get { return 5357; }
	}
	public static int uichr0623b {
		get { return 5358; }
	}
	public static int ic_chr_0624 {
		get { return 5359; }
	}
	public static int card_chr_0624 {
		get { return 5360; }
	}
	public static int chr0624 {
		get { return 5361; }
	}
	public static int uichr0624f {
		get { return 5362; }
	}
	public static int uichr0624b {
		get { return 5363; }
	}
	public static int ic_chr_0625 {
		get { return 5364; }
	}
	public static int card_chr_0625 {
		get { return 5365; }
	}
	public static int chr0625 {
		get { return 5366; }
	}
	public static int uichr0625f {
		get { return 5367; }
	}
	public static int uichr0625b {
		get { return 5368; }
	}
	/// <summary>
	/// Suffix 0626: 5129 + 5 × 48 = 5369. Declaration order has no meaning to the compiler; only
	/// the literals decide the values. Moving a block of five rows elsewhere would leave every
	/// name's number unchanged.
	/// </summary>
	public static int ic_chr_0626 {
		get { return 5369; }
	}
	public static int card_chr_0626 {
		get { return 5370; }
	}
	public static int chr0626 {
		get { return 5371; }
	}
	public static int uichr0626f {
		get { return 5372; }
	}
	public static int uichr0626b {
		get { return 5373; }
	}
	public static int ic_chr_0627 {
		get { return 5374; }
	}
	public static int card_chr_0627 {
		get { return 5375; }
	}
	public static int chr0627 {
		get { return 5376; }
	}
	public static int uichr0627f {
		get { return 5377; }
	}
	public static int uichr0627b {
		get { return 5378; }
	}
	public static int ic_chr_0628 {
		get { return 5379; }
	}
	public static int card_chr_0628 {
		get { return 5380; }
	}
	public static int chr0628 {
		get { return 5381; }
	}
	public static int uichr0628f {
		get { return 5382; }
	}
	public static int uichr0628b {
		get { return 5383; }
	}
	public static int ic_chr_0629 {
		get { return 5384; }
	}
	public static int card_chr_0629 {
		get { return 5385; }
	}
	public static int chr0629 {
		get { return 5386; }
	}
	public static int uichr0629f {
		get { return 5387; }
	}
	public static int uichr0629b {
		get { return 5388; }
	}
	public static int ic_chr_0630 {
		get { return 5389; }
	}
	public static int card_chr_0630 {
		get { return 5390; }
	}
	public static int chr0630 {
		get { return 5391; }
	}
	public static int uichr0630f {
		get { return 5392; }
	}
	public static int uichr0630b {
		get { return 5393; }
	}
	public static int ic_chr_0631 {
		get { return 5394; }
	}
	public static int card_chr_0631 {
		get { return 5395; }
	}
	public static int chr0631 {
		get { return 5396; }
	}
	public static int uichr0631f {
		get { return 5397; }
	}
	public static int uichr0631b {
		get { return 5398; }
	}
	/// <summary>
	/// Suffix 0632: 5129 + 5 × 54 = 5399. card_chr_0632 below returns 5400, the second card_chr_
	/// row to land on a round hundred.
	/// </summary>
	public static int ic_chr_0632 {
		get { return 5399; }
	}
	public static int card_chr_0632 {
		get { return 5400; }
	}
	public static int chr0632 {
		get { return 5401; }
	}
	public static int uichr0632f {
		get { return 5402; }
	}
	public static int uichr0632b {
		get { return 5403; }
	}
	public static int ic_chr_0633 {
		get { return 5404; }
	}
	public static int card_chr_0633 {
		get { return 5405; }
	}
	public static int chr0633 {
		get { return 5406; }
	}
	public static int uichr0633f {
		get { return 5407; }
	}
	public static int uichr0633b {
		get { return 5408; }
	}
	public static int ic_chr_0634 {
		get { return 5409; }
	}
	public static int card_chr_0634 {
		get { return 5410; }
	}
	public static int chr0634 {
		get { return 5411; }
	}
	public static int uichr0634f {
		get { return 5412; }
	}
	public static int uichr0634b {
		get { return 5413; }
	}
	public static int ic_chr_0635 {
		get { return 5414; }
	}
	public static int card_chr_0635 {
		get { return 5415; }
	}
	public static int chr0635 {
		get { return 5416; }
	}
	public static int uichr0635f {
		get { return 5417; }
	}
	public static int uichr0635b {
		get { return 5418; }
	}
	public static int ic_chr_0636 {
		get { return 5419; }
	}
	public static int card_chr_0636 {
		get { return 5420; }
	}
	public static int chr0636 {
		get { return 5421; }
	}
	public static int uichr0636f {
		get { return 5422; }
	}
	public static int uichr0636b {
		get { return 5423; }
	}
	public static int ic_chr_0637 {
		get { return 5424; }
	}
	public static int card_chr_0637 {
		get { return 5425; }
	}
	public static int chr0637 {
		get { return 5426; }
	}
	public static int uichr0637f {
		get { return 5427; }
	}
	public static int uichr0637b {
		get { return 5428; }
	}
	/// <summary>
	/// Suffix 0638: 5129 + 5 × 60 = 5429. Each value is its own member, so renaming a property
	/// breaks its callers at compile time. Changing its literal, by contrast, compiles silently and
	/// changes what every caller receives.
	/// </summary>
	public static int ic_chr_0638 {
		get { return 5429; }
	}
	public static int card_chr_0638 {
		get { return 5430; }
	}
	public static int chr0638 {
		get { return 5431; }
	}
	public static int uichr0638f {
		get { return 5432; }
	}
	public static int uichr0638b {
		get { return 5433; }
	}
	public static int ic_chr_0639 {
		get { return 5434; }
	}
	public static int card_chr_0639 {
		get { return 5435; }
	}
	public static int chr0639 {
		get { return 5436; }
	}
	public static int uichr0639f {
		get { return 5437; }
	}
	public static int uichr0639b {
		get { return 5438; }
	}
	public static int ic_chr_0640 {
		get { return 5439; }
	}
	public static int card_chr_0640 {
		get { return 5440; }
	}
	public static int chr0640 {
		get { return 5441; }
	}
	public static int uichr0640f {
		get { return 5442; }
	}
	public static int uichr0640b {
		get { return 5443; }
	}
	public static int ic_chr_0641 {
		get { return 5444; }
	}
	public static int card_chr_0641 {
		get { return 5445; }
	}
	public static int chr0641 {
		get { return 5446; }
	}
	public static int uichr0641f {
		get { return 5447; }
	}
	public static int uichr0641b {
		get { return 5448; }
	}
	public static int ic_chr_0642 {
		get { return 5449; }
	}
	public static int card_chr_0642 {
		get { return 5450; }
	}
	public static int chr0642 {
		get { return 5451; }
	}
	public static int uichr0642f {
		get { return 5452; }
	}
	public static int uichr0642b {
		get { return 5453; }
	}
	public static int ic_chr_0643 {
		get { return 5454; }
	}
	public static int card_chr_0643 {
		get { return 5455; }
	}
	public static int chr0643 {
		get { return 5456; }
	}
	public static int uichr0643f {
		get { return 5457; }
	}
	public static int uichr0643b {
		get { return 5458; }
	}
	/// <summary>
	/// Suffix 0644: 5129 + 5 × 66 = 5459. All values stay far inside the int range, and no getter
	/// does arithmetic, so nothing here can overflow.
	/// </summary>
	public static int ic_chr_0644 {
		get { return 5459; }
	}
	public static int card_chr_0644 {
		get { return 5460; }
	}
	public static int chr0644 {
		get { return 5461; }
	}
	public static int uichr0644f {
		get { return 5462; }
	}
	public static int uichr0644b {
		get { return 5463; }
	}
	public static int ic_chr_0645 {
		get { return 5464; }
	}
	public static int card_chr_0645 {
		get { return 5465; }
	}
	public static int chr0645 {
		get { return 5466; }
	}
	public static int uichr0645f {
		get { return 5467; }
	}
	public static int uichr0645b {
		get { return 5468; }
	}
	public static int ic_chr_0646 {
		get { return 5469; }
	}
	public static int card_chr_0646 {
		get { return 5470; }
	}
	public static int chr0646 {
		get { return 5471; }
	}
	public static int uichr0646f {
		get { return 5472; }
	}
	public static int uichr0646b {
		get { return 5473; }
	}
	public static int ic_chr_0647 {
		get { return 5474; }
	}
	public static int card_chr_0647 {
		get { return 5475; }
	}
	public static int chr0647 {
		get { return 5476; }
	}
	public static int uichr0647f {
		get { return 5477; }
	}
	public static int uichr0647b {
		get { return 5478; }
	}
	public static int ic_chr_0648 {
		get { return 5479; }
	}
	public static int card_chr_0648 {
		get { return 5480; }
	}
	public static int chr0648 {
		get { return 5481; }
	}
	public static int uichr0648f {
		get { return 5482; }
	}
	public static int uichr0648b {
		get { return 5483; }
	}
	public static int ic_chr_0649 {
		get { return 5484; }
	}
	public static int card_chr_0649 {
		get { return 5485; }
	}
	public static int chr0649 {
		get { return 5486; }
	}
	public static int uichr0649f {
		get { return 5487; }
	}
	public static int uichr0649b {
		get { return 5488; }
	}
	/// <summary>
	/// Suffix 0650: 5129 + 5 × 72 = 5489. Its group runs through uichr0650b at 5493, and the next
	/// group begins at 5494.
	/// </summary>
	public static int ic_chr_0650 {
		get { return 5489; }
	}
	public static int card_chr_0650 {
		get { return 5490; }
	}
	public static int chr0650 {
		get { return 5491; }
	}
	public static int uichr0650f {
		get { return 5492; }
	}
	public static int uichr0650b {
		get { return 5493; }
	}
	public static int ic_chr_0651 {
		get { return 5494; }
	}
	public static int card_chr_0651 {
		get { return 5495; }
	}
	public static int chr0651 {
		get { return 5496; }
	}
	public static int uichr0651f {
		get { return 5497; }
	}
	public static int uichr0651b {
		get { return 5498; }
	}
	public static int ic_chr_0652 {
		get { return 5499; }
	}
	public static int card_chr_0652 {
		get { return 5500; }
	}
	public static int chr0652 {
		get { return 5501; }
	}
	public static int uichr0652f {
		get { return 5502; }
	}
	public static int uichr0652b {
		get { return 5503; }
	}
	public static int ic_chr_0653 {
		get { return 5504; }
	}
	public static int card_chr_0653 {
		get { return 5505; }
	}
	public static int chr0653 {
		get { return 5506; }
	}
	public static int uichr0653f {
		get { return 5507; }
	}
	public static int uichr0653b {
		get { return 5508; }
	}
	public static int ic_chr_0654 {
		get { return 5509; }
	}
	public static int card_chr_0654 {
		get { return 5510; }
	}
	public static int chr0654 {
		get { return 5511; }
	}
	public static int uichr0654f {
		get { return 5512; }
	}
	public static int uichr0654b {
		get { return 5513; }
	}
	public static int ic_chr_0655 {
		get { return 5514; }
	}
	public static int card_chr_0655 {
		get { return 5515; }
	}
	public static int chr0655 {
		get { return 5516; }
	}
	public static int uichr0655f {
		get { return 5517; }
	}
	public static int uichr0655b {
		get { return 5518; }
	}
	/// <summary>
	/// Suffix 0656: 5129 + 5 × 78 = 5519. The formula also runs in reverse: a value v from 5129 to
	/// 5568 belongs to suffix 578 + (v − 5129) / 5 with integer division, and (v − 5129) % 5 gives
	/// its row, where 0 is ic_chr_, 1 card_chr_, 2 chr, 3 uichr…f and 4 uichr…b. For v = 5521 that
	/// yields suffix 656, row 2, which is chr0656.
	/// </summary>
	public static int ic_chr_0656 {
		get { return 5519; }
	}
	public static int card_chr_0656 {
		get { return 5520; }
	}
	public static int chr0656 {
		get { return 5521; }
	}
	public static int uichr0656f {
		get { return 5522; }
	}
	public static int uichr0656b {
		get { return 5523; }
	}
	public static int ic_chr_0657 {
		get { return 5524; }
	}
	public static int card_chr_0657 {
		get { return 5525; }
	}
	public static int chr0657 {
		get { return 5526; }
	}
	public static int uichr0657f {
		get { return 5527; }
	}
	public static int uichr0657b {
		get { return 5528; }
	}
	public static int ic_chr_0658 {
		get { return 5529; }
	}
	public static int card_chr_0658 {
		get { return 5530; }
	}
	public static int chr0658 {
		get { return 5531; }
	}
	public static int uichr0658f {
		get { return 5532; }
	}
	public static int uichr0658b {
		get { return 5533; }
	}
	public static int ic_chr_0659 {
		get { return 5534; }
	}
	public static int card_chr_0659 {
		get { return 5535; }
	}
	public static int chr0659 {
		get { return 5536; }
	}
	public static int uichr0659f {
		get { return 5537; }
	}
	public static int uichr0659b {
		get { return 5538; }
	}
	public static int ic_chr_0660 {
		get { return 5539; }
	}
	public static int card_chr_0660 {
		get { return 5540; }
	}
	public static int chr0660 {
		get { return 5541; }
	}
	public static int uichr0660f {
		get { return 5542; }
	}
	public static int uichr0660b {
		get { return 5543; }
	}
	public static int ic_chr_0661 {
		get { return 5544; }
	}
	public static int card_chr_0661 {
		get { return 5545; }
	}
	public static int chr0661 {
		get { return 5546; }
	}
	public static int uichr0661f {
		get { return 5547; }
	}
	public static int uichr0661b {
		get { return 5548; }
	}
	/// <summary>
	/// Suffix 0662: 5129 + 5 × 84 = 5549, and uichr0662b ends its group at 5553.
	/// </summary>
	public static int ic_chr_0662 {
		get { return 5549; }
	}
	public static int card_chr_0662 {
		get { return 5550; }
	}
	public static int chr0662 {
		get { return 5551; }
	}
	public static int uichr0662f {
		get { return 5552; }
	}
	public static int uichr0662b {
		get { return 5553; }
	}
	public static int ic_chr_0663 {
		get { return 5554; }
	}
	public static int card_chr_0663 {
		get { return 5555; }
	}
	public static int chr0663 {
		get { return 5556; }
	}
	public static int uichr0663f {
		get { return 5557; }
	}
	public static int uichr0663b {
		get { return 5558; }
	}
	public static int ic_chr_0664 {
		get { return 5559; }
	}
	public static int card_chr_0664 {
		get { return 5560; }
	}
	public static int chr0664 {
		get { return 5561; }
	}
	public static int uichr0664f {
		get { return 5562; }
	}
	public static int uichr0664b {
		get { return 5563; }
	}
	/// <summary>
	/// This is the last full group. Suffix 0665 gives 5129 + 5 × 87 = 5564, and uichr0665b closes
	/// it at 5568, the highest value any full group reaches here.
	/// </summary>
	public static int ic_chr_0665 {
		get { return 5564; }
	}
	public static int card_chr_0665 {
		get { return 5565; }
	}
	public static int chr0665 {
		get { return 5566; }
	}
	public static int uichr0665f {
		get { return 5567; }
	}
	public static int uichr0665b {
		get { return 5568; }
	}
	/// <summary>
	/// This is the highest value here, 5569, which the formula also gives for n = 666: 5129 + 5 ×
	/// 88 = 5569. The cycle stops after this first row, so 0666 owns only this one number. A name
	/// appended after it that continues the sequence would take 5570, provided no other property of
	/// the class already returns that number.
	/// </summary>
	public static int ic_chr_0666 {
		get { return 5569; }
	}
};
}
