/*
 * Gives fixed integer ids, in the same range as MAX, which counts AssetBundleTable master rows,
 * for the numbers 0666 to 0699 and five trailing single entries. From ic_chr_0667 on, each number
 * nnnn takes five consecutive values in the order ic_chr_, card_chr_, chr, uichr…f, uichr…b, so
 * ic_chr_nnnn equals 5574 + 5 × (nnnn − 667). These ids are fixed constants, while MAX is counted
 * from the loaded master list when there is one, so an id can fall at or past MAX if that list has
 * fewer than 5744 rows.
 */
namespace Table
{
	public sealed partial class eAssetBundleTable
	{
		/// <summary>
		/// 0666 has four values here, starting at card_chr_0666 = 5570, and the five-step pattern
		/// begins with ic_chr_0667 at 5574.
		/// </summary>
		public static int card_chr_0666 { get { return 5570; } }
		public static int chr0666 { get { return 5571; } }
		public static int uichr0666f { get { return 5572; } }
		public static int uichr0666b { get { return 5573; } }
		/// <summary>
		/// First full group: 0667 spans 5574 to 5578, and each later number adds 5, so 0668 starts
		/// at 5579.
		/// </summary>
		public static int ic_chr_0667 { get { return 5574; } }
		public static int card_chr_0667 { get { return 5575; } }
		public static int chr0667 { get { return 5576; } }
		public static int uichr0667f { get { return 5577; } }
		public static int uichr0667b { get { return 5578; } }
		public static int ic_chr_0668 { get { return 5579; } }
		public static int card_chr_0668 { get { return 5580; } }
		public static int chr0668 { get { return 5581; } }
		public static int uichr0668f { get { return 5582; } }
		public static int uichr0668b { get { return 5583; } }
		public static int ic_chr_0669 { get { return 5584; } }
		public static int card_chr_0669 { get { return 5585; } }
		public static int chr0669 { get { return 5586; } }
		public static int uichr0669f { get { return 5587; } }
		public static int uichr0669b { get { return 5588; } }
		/// <summary>
		/// 0670 starts at 5574 + 5 × 3 = 5589.
		/// </summary>
		public static int ic_chr_0670 { get { return 5589; } }
		public static int card_chr_0670 { get { return 5590; } }
		public static int chr0670 { get { return 5591; } }
		public static int uichr0670f { get { return 5592; } }
		public static int uichr0670b { get { return 5593; } }
		public static int ic_chr_0671 { get { return 5594; } }
		public static int card_chr_0671 { get { return 5595; } }
		public static int chr0671 { get { return 5596; } }
		public static int uichr0671f { get { return 5597; } }
		public static int uichr0671b { get { return 5598; } }
		public static int ic_chr_0672 { get { return 5599; } }
		public static int card_chr_0672 { get { return 5600; } }
		public static int chr0672 { get { return 5601; } }
		public static int uichr0672f { get { return 5602; } }
		public static int uichr0672b { get { return 5603; } }
		public static int ic_chr_0673 { get { return 5604; } }
		public static int card_chr_0673 { get { return 5605; } }
		public static int chr0673 { get { return 5606; } }
		public static int uichr0673f { get { return 5607; } }
		public static int uichr0673b { get { return 5608; } }
		public static int ic_chr_0674 { get { return 5609; } }
		public static int card_chr_0674 { get { return 5610; } }
		public static int chr0674 { get { return 5611; } }
		public static int uichr0674f { get { return 5612; } }
		public static int uichr0674b { get { return 5613; } }
		/// <summary>
		/// 0675 starts at 5574 + 5 × 8 = 5614 and ends at uichr0675b = 5614 + 4 = 5618.
		/// </summary>
		public static int ic_chr_0675 { get { return 5614; } }
		public static int card_chr_0675 { get { return 5615; } }
		public static int chr0675 { get { return 5616; } }
		public static int uichr0675f { get { return 5617; } }
		public static int uichr0675b { get { return 5618; } }
		public static int ic_chr_0676 { get { return 5619; } }
		public static int card_chr_0676 { get { return 5620; } }
		public static int chr0676 { get { return 5621; } }
		public static int uichr0676f { get { return 5622; } }
		public static int uichr0676b { get { return 5623; } }
		public static int ic_chr_0677 { get { return 5624; } }
		public static int card_chr_0677 { get { return 5625; } }
		public static int chr0677 { get { return 5626; } }
		public static int uichr0677f { get { return 5627; } }
		public static int uichr0677b { get { return 5628; } }
		public static int ic_chr_0678 { get { return 5629; } }
		public static int card_chr_0678 { get { return 5630; } }
		public static int chr0678 { get { return 5631; } }
		public static int uichr0678f { get { return 5632; } }
		public static int uichr0678b { get { return 5633; } }
		public static int ic_chr_0679 { get { return 5634; } }
		public static int card_chr_0679 { get { return 5635; } }
		public static int chr0679 { get { return 5636; } }
		public static int uichr0679f { get { return 5637; } }
		public static int uichr0679b { get { return 5638; } }
		/// <summary>
		/// 0680 starts at 5574 + 5 × 13 = 5639.
		/// </summary>
		public static int ic_chr_0680 { get { return 5639; } }
		public static int card_chr_0680 { get { return 5640; } }
		public static int chr0680 { get { return 5641; } }
		public static int uichr0680f { get { return 5642; } }
		public static int uichr0680b { get { return 5643; } }
		public static int ic_chr_0681 { get { return 5644; } }
		public static int card_chr_0681 { get { return 5645; } }
		public static int chr0681 { get { return 5646; } }
		public static int uichr0681f { get { return 5647; } }
		public static int uichr0681b { get { return 5648; } }
		public static int ic_chr_0682 { get { return 5649; } }
		public static int card_chr_0682 { get { return 5650; } }
		public static int chr0682 { get { return 5651; } }
		public static int uichr0682f { get { return 5652; } }
		public static int uichr0682b { get { return 5653; } }
		public static int ic_chr_0683 { get { return 5654; } }
		public static int card_chr_0683 { get { return 5655; } }
		public static int chr0683 { get { return 5656; } }
		public static int uichr0683f { get { return 5657; } }
		public static int uichr0683b { get { return 5658; } }
		public static int ic_chr_0684 { get { return 5659; } }
		public static int card_chr_0684 { get { return 5660; } }
		public static int chr0684 { get { return 5661; } }
		public static int uichr0684f { get { return 5662; } }
		public static int uichr0684b { get { return 5663; } }
		/// <summary>
		/// 0685 starts at 5574 + 5 × 18 = 5664.
		/// </summary>
		public static int ic_chr_0685 { get { return 5664; } }
		public static int card_chr_0685 { get { return 5665; } }
		public static int chr0685 { get { return 5666; } }
		public static int uichr0685f { get { return 5667; } }
		public static int uichr0685b { get { return 5668; } }
		public static int ic_chr_0686 { get { return 5669; } }
		public static int card_chr_0686 { get { return 5670; } }
		public static int chr0686 { get { return 5671; } }
		public static int uichr0686f { get { return 5672; } }
		public static int uichr0686b { get { return 5673; } }
		public static int ic_chr_0687 { get { return 5674; } }
		public static int card_chr_0687 { get { return 5675; } }
		public static int chr0687 { get { return 5676; } }
		public static int uichr0687f { get { return 5677; } }
		public static int uichr0687b { get { return 5678; } }
		public static int ic_chr_0688 { get { return 5679; } }
		public static int card_chr_0688 { get { return 5680; } }
		public static int chr0688 { get { return 5681; } }
		public static int uichr0688f { get { return 5682; } }
		public static int uichr0688b { get { return 5683; } }
		public static int ic_chr_0689 { get { return 5684; } }
		public static int card_chr_0689 { get { return 5685; } }
		public static int chr0689 { get { return 5686; } }
		public static int uichr0689f { get { return 5687; } }
		public static int uichr0689b { get { return 5688; } }
		/// <summary>
		/// 0690 starts at 5574 + 5 × 23 = 5689.
		/// </summary>
		public static int ic_chr_0690 { get { return 5689; } }
		public static int card_chr_0690 { get { return 5690; } }
		public static int chr0690 { get { return 5691; } }
		public static int uichr0690f { get { return 5692; } }
		public static int uichr0690b { get { return 5693; } }
		public static int ic_chr_0691 { get { return 5694; } }
		public static int card_chr_0691 { get { return 5695; } }
		public static int chr0691 { get { return 5696; } }
		public static int uichr0691f { get { return 5697; } }
		public static int uichr0691b { get { return 5698; } }
		public static int ic_chr_0692 { get { return 5699; } }
		public static int card_chr_0692 { get { return 5700; } }
		public static int chr0692 { get { return 5701; } }
		public static int uichr0692f { get { return 5702; } }
		public static int uichr0692b { get { return 5703; } }
		public static int ic_chr_0693 { get { return 5704; } }
		public static int card_chr_0693 { get { return 5705; } }
		public static int chr0693 { get { return 5706; } }
		public static int uichr0693f { get { return 5707; } }
		public static int uichr0693b { get { return 5708; } }
		public static int ic_chr_0694 { get { return 5709; } }
		public static int card_chr_0694 { get { return 5710; } }
		public static int chr0694 { get { return 5711; } }
		public static int uichr0694f { get { return 5712; } }
		public static int uichr0694b { get { return 5713; } }
		/// <summary>
		/// 0695 starts at 5574 + 5 × 28 = 5714.
		/// </summary>
		public static int ic_chr_0695 { get { return 5714; } }
		public static int card_chr_0695 { get { return 5715; } }
		public static int chr0695 { get { return 5716; } }
		public static int uichr0695f { get { return 5717; } }
		public static int uichr0695b { get { return 5718; } }
		public static int ic_chr_0696 { get { return 5719; } }
		public static int card_chr_0696 { get { return 5720; } }
		public static int chr0696 { get { return 5721; } }
		public static int uichr0696f { get { return 5722; } }
		public static int uichr0696b { get { return 5723; } }
		public static int ic_chr_0697 { get { return 5724; } }
		public static int card_chr_0697 { get { return 5725; } }
		public static int chr0697 { get { return 5726; } }
		public static int uichr0697f { get { return 5727; } }
		public static int uichr0697b { get { return 5728; } }
		public static int ic_chr_0698 { get { return 5729; } }
		public static int card_chr_0698 { get { return 5730; } }
		public static int chr0698 { get { return 5731; } }
		public static int uichr0698f { get { return 5732; } }
		public static int uichr0698b { get { return 5733; } }
		/// <summary>
		/// Last group: 0699 starts at 5574 + 5 × 32 = 5734 and ends at uichr0699b = 5738.
		/// </summary>
		public static int ic_chr_0699 { get { return 5734; } }
		public static int card_chr_0699 { get { return 5735; } }
		public static int chr0699 { get { return 5736; } }
		public static int uichr0699f { get { return 5737; } }
		public static int uichr0699b { get { return 5738; } }
		/// <summary>
		/// After the numbered groups the ids go up by one each, from 5739 to 5743, without the
		/// five-step pattern.
		/// </summary>
		public static int deckskill_release_guide { get { return 5739; } }
		public static int battle_map_flash { get { return 5740; } }
		public static int chara_emission_mat { get { return 5741; } }
		public static int banner_nowloading { get { return 5742; } }
		public static int banner_error { get { return 5743; } }
		/// <summary>
		/// Row count of the asset bundle table, read fresh on every access rather than cached.
		/// </summary>
		public static int MAX
		{
			get
			{
				int result = 0;
				// This is the same master list that AssetBundleTable.CopyFromGDMaster walks, so
				// once it is loaded MAX equals that table's listParam count after the copy,
				// placeholders included.
				var list = gdMasterData.GetParamList<AssetBundleTable.Data>();
				if(null == list)
				{
					// Without a master list it falls back to 5744, one past banner_error (5743),
					// which is the count of ids 0 to 5743.
					result = 5744;
				}
				else
				{
					// With a master list loaded its VirtualCount is used and the fallback is
					// ignored, so MAX can differ from 5744.
					result = list.VirtualCount();
				}
				return result;
			}
		}
	}
}
