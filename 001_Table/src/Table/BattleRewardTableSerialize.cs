/*
 * Holds one reward table as a Unity asset and turns its stored rows into objects the game reads.
 * The rows in the public list are what the asset stores, and CopyFromLocal rebuilds the private
 * listParam from them, one Param per row, each wrapping its own Data. Count, Item, GetList and
 * EnumerateNum all read listParam, so they see nothing until CopyFromLocal has run. The partial
 * class eBattleRewardTable is a separate set of named integer constants that the rest of this code
 * does not use.
 */
namespace Table
{
    public sealed partial class eBattleRewardTable
    {
        /// <summary>
        /// The named constants return the values 2709 through 2912 in order, each one above the
        /// number in its name, and nothing else in this class reads them.
        /// </summary>
        public static int BattleRewardTable_2708 { get { return 2709;} }
        public static int BattleRewardTable_2709 { get { return 2710;} }
        public static int BattleRewardTable_2710 { get { return 2711;} }
        public static int BattleRewardTable_2711 { get { return 2712;} }
        public static int BattleRewardTable_2712 { get { return 2713;} }
        public static int BattleRewardTable_2713 { get { return 2714;} }
        public static int BattleRewardTable_2714 { get { return 2715;} }
        public static int BattleRewardTable_2715 { get { return 2716;} }
        public static int BattleRewardTable_2716 { get { return 2717;} }
        public static int BattleRewardTable_2717 { get { return 2718;} }
        public static int BattleRewardTable_2718 { get { return 2719;} }
        public static int BattleRewardTable_2719 { get { return 2720;} }
        public static int BattleRewardTable_2720 { get { return 2721;} }
        public static int BattleRewardTable_2721 { get { return 2722;} }
        public static int BattleRewardTable_2722 { get { return 2723;} }
        public static int BattleRewardTable_2723 { get { return 2724;} }
        public static int BattleRewardTable_2724 { get { return 2725;} }
        public static int BattleRewardTable_2725 { get { return 2726;} }
        public static int BattleRewardTable_2726 { get { return 2727;} }
        public static int BattleRewardTable_2727 { get { return 2728;} }
        public static int BattleRewardTable_2728 { get { return 2729;} }
        public static int BattleRewardTable_2729 { get { return 2730;} }
        public static int BattleRewardTable_2730 { get { return 2731;} }
        public static int BattleRewardTable_2731 { get { return 2732;} }
        public static int BattleRewardTable_2732 { get { return 2733;} }
        public static int BattleRewardTable_2733 { get { return 2734;} }
        public static int BattleRewardTable_2734 { get { return 2735;} }
        public static int BattleRewardTable_2735 { get { return 2736;} }
        public static int BattleRewardTable_2736 { get { return 2737;} }
        public static int BattleRewardTable_2737 { get { return 2738;} }
        public static int BattleRewardTable_2738 { get { return 2739;} }
        public static int BattleRewardTable_2739 { get { return 2740;} }
        public static int BattleRewardTable_2740 { get { return 2741;} }
        public static int BattleRewardTable_2741 { get { return 2742;} }
        public static int BattleRewardTable_2742 { get { return 2743;} }
        public static int BattleRewardTable_2743 { get { return 2744;} }
        public static int BattleRewardTable_2744 { get { return 2745;} }
        public static int BattleRewardTable_2745 { get { return 2746;} }
        public static int BattleRewardTable_2746 { get { return 2747;} }
        public static int BattleRewardTable_2747 { get { return 2748;} }
        public static int BattleRewardTable_2748 { get { return 2749;} }
        public static int BattleRewardTable_2749 { get { return 2750;} }
        public static int BattleRewardTable_2750 { get { return 2751;} }
        public static int BattleRewardTable_2751 { get { return 2752;} }
        public static int BattleRewardTable_2752 { get { return 2753;} }
        public static int BattleRewardTable_2753 { get { return 2754;} }
        public static int BattleRewardTable_2754 { get { return 2755;} }
        public static int BattleRewardTable_2755 { get { return 2756;} }
        public static int BattleRewardTable_2756 { get { return 2757;} }
        public static int BattleRewardTable_2757 { get { return 2758;} }
        public static int BattleRewardTable_2758 { get { return 2759;} }
        public static int BattleRewardTable_2759 { get { return 2760;} }
        public static int BattleRewardTable_2760 { get { return 2761;} }
        public static int BattleRewardTable_2761 { get { return 2762;} }
        public static int BattleRewardTable_2762 { get { return 2763;} }
        public static int BattleRewardTable_2763 { get { return 2764;} }
        public static int BattleRewardTable_2764 { get { return 2765;} }
        public static int BattleRewardTable_2765 { get { return 2766;} }
        public static int BattleRewardTable_2766 { get { return 2767;} }
        public static int BattleRewardTable_2767 { get { return 2768;} }
        public static int BattleRewardTable_2768 { get { return 2769;} }
        public static int BattleRewardTable_2769 { get { return 2770;} }
        public static int BattleRewardTable_2770 { get { return 2771;} }
        public static int BattleRewardTable_2771 { get { return 2772;} }
        public static int BattleRewardTable_2772 { get { return 2773;} }
        public static int BattleRewardTable_2773 { get { return 2774;} }
        public static int BattleRewardTable_2774 { get { return 2775;} }
        public static int BattleRewardTable_2775 { get { return 2776;} }
        public static int BattleRewardTable_2776 { get { return 2777;} }
        public static int BattleRewardTable_2777 { get { return 2778;} }
        public static int BattleRewardTable_2778 { get { return 2779;} }
        public static int BattleRewardTable_2779 { get { return 2780;} }
        public static int BattleRewardTable_2780 { get { return 2781;} }
        public static int BattleRewardTable_2781 { get { return 2782;} }
        public static int BattleRewardTable_2782 { get { return 2783;} }
        public static int BattleRewardTable_2783 { get { return 2784;} }
        public static int BattleRewardTable_2784 { get { return 2785;} }
        public static int BattleRewardTable_2785 { get { return 2786;} }
        public static int BattleRewardTable_2786 { get { return 2787;} }
        public static int BattleRewardTable_2787 { get { return 2788;} }
        public static int BattleRewardTable_2788 { get { return 2789;} }
        public static int BattleRewardTable_2789 { get { return 2790;} }
        public static int BattleRewardTable_2790 { get { return 2791;} }
        public static int BattleRewardTable_2791 { get { return 2792;} }
        public static int BattleRewardTable_2792 { get { return 2793;} }
        public static int BattleRewardTable_2793 { get { return 2794;} }
        public static int BattleRewardTable_2794 { get { return 2795;} }
        public static int BattleRewardTable_2795 { get { return 2796;} }
        public static int BattleRewardTable_2796 { get { return 2797;} }
        public static int BattleRewardTable_2797 { get { return 2798;} }
        public static int BattleRewardTable_2798 { get { return 2799;} }
        public static int BattleRewardTable_2799 { get { return 2800;} }
        public static int BattleRewardTable_2800 { get { return 2801;} }
        public static int BattleRewardTable_2801 { get { return 2802;} }
        public static int BattleRewardTable_2802 { get { return 2803;} }
        public static int BattleRewardTable_2803 { get { return 2804;} }
        public static int BattleRewardTable_2804 { get { return 2805;} }
        public static int BattleRewardTable_2805 { get { return 2806;} }
        public static int BattleRewardTable_2806 { get { return 2807;} }
        public static int BattleRewardTable_2807 { get { return 2808;} }
        public static int BattleRewardTable_2808 { get { return 2809;} }
        public static int BattleRewardTable_2809 { get { return 2810;} }
        public static int BattleRewardTable_2810 { get { return 2811;} }
        public static int BattleRewardTable_2811 { get { return 2812;} }
        public static int BattleRewardTable_2812 { get { return 2813;} }
        public static int BattleRewardTable_2813 { get { return 2814;} }
        public static int BattleRewardTable_2814 { get { return 2815;} }
        public static int BattleRewardTable_2815 { get { return 2816;} }
        public static int BattleRewardTable_2816 { get { return 2817;} }
        public static int BattleRewardTable_2817 { get { return 2818;} }
        public static int BattleRewardTable_2818 { get { return 2819;} }
        public static int BattleRewardTable_2819 { get { return 2820;} }
        public static int BattleRewardTable_2820 { get { return 2821;} }
        public static int BattleRewardTable_2821 { get { return 2822;} }
        public static int BattleRewardTable_2822 { get { return 2823;} }
        public static int BattleRewardTable_2823 { get { return 2824;} }
        public static int BattleRewardTable_2824 { get { return 2825;} }
        public static int BattleRewardTable_2825 { get { return 2826;} }
        public static int BattleRewardTable_2826 { get { return 2827;} }
        public static int BattleRewardTable_2827 { get { return 2828;} }
        public static int BattleRewardTable_2828 { get { return 2829;} }
        public static int BattleRewardTable_2829 { get { return 2830;} }
        public static int BattleRewardTable_2830 { get { return 2831;} }
        public static int BattleRewardTable_2831 { get { return 2832;} }
        public static int BattleRewardTable_2832 { get { return 2833;} }
        public static int BattleRewardTable_2833 { get { return 2834;} }
        public static int BattleRewardTable_2834 { get { return 2835;} }
        public static int BattleRewardTable_2835 { get { return 2836;} }
        public static int BattleRewardTable_2836 { get { return 2837;} }
        public static int BattleRewardTable_2837 { get { return 2838;} }
        public static int BattleRewardTable_2838 { get { return 2839;} }
        public static int BattleRewardTable_2839 { get { return 2840;} }
        public static int BattleRewardTable_2840 { get { return 2841;} }
        public static int BattleRewardTable_2841 { get { return 2842;} }
        public static int BattleRewardTable_2842 { get { return 2843;} }
        public static int BattleRewardTable_2843 { get { return 2844;} }
        public static int BattleRewardTable_2844 { get { return 2845;} }
        public static int BattleRewardTable_2845 { get { return 2846;} }
        public static int BattleRewardTable_2846 { get { return 2847;} }
        public static int BattleRewardTable_2847 { get { return 2848;} }
        public static int BattleRewardTable_2848 { get { return 2849;} }
        public static int BattleRewardTable_2849 { get { return 2850;} }
        public static int BattleRewardTable_2850 { get { return 2851;} }
        public static int BattleRewardTable_2851 { get { return 2852;} }
        public static int BattleRewardTable_2852 { get { return 2853;} }
        public static int BattleRewardTable_2853 { get { return 2854;} }
        public static int BattleRewardTable_2854 { get { return 2855;} }
        public static int BattleRewardTable_2855 { get { return 2856;} }
        public static int BattleRewardTable_2856 { get { return 2857;} }
        public static int BattleRewardTable_2857 { get { return 2858;} }
        public static int BattleRewardTable_2858 { get { return 2859;} }
        public static int BattleRewardTable_2859 { get { return 2860;} }
        public static int BattleRewardTable_2860 { get { return 2861;} }
        public static int BattleRewardTable_2861 { get { return 2862;} }
        public static int BattleRewardTable_2862 { get { return 2863;} }
        public static int BattleRewardTable_2863 { get { return 2864;} }
        public static int BattleRewardTable_2864 { get { return 2865;} }
        public static int BattleRewardTable_2865 { get { return 2866;} }
        public static int BattleRewardTable_2866 { get { return 2867;} }
        public static int BattleRewardTable_2867 { get { return 2868;} }
        public static int BattleRewardTable_2868 { get { return 2869;} }
        public static int BattleRewardTable_2869 { get { return 2870;} }
        public static int BattleRewardTable_2870 { get { return 2871;} }
        public static int BattleRewardTable_2871 { get { return 2872;} }
        public static int BattleRewardTable_2872 { get { return 2873;} }
        public static int BattleRewardTable_2873 { get { return 2874;} }
        public static int BattleRewardTable_2874 { get { return 2875;} }
        public static int BattleRewardTable_2875 { get { return 2876;} }
        public static int BattleRewardTable_2876 { get { return 2877;} }
        public static int BattleRewardTable_2877 { get { return 2878;} }
        public static int BattleRewardTable_2878 { get { return 2879;} }
        public static int BattleRewardTable_2879 { get { return 2880;} }
        public static int BattleRewardTable_2880 { get { return 2881;} }
        public static int BattleRewardTable_2881 { get { return 2882;} }
        public static int BattleRewardTable_2882 { get { return 2883;} }
        public static int BattleRewardTable_2883 { get { return 2884;} }
        public static int BattleRewardTable_2884 { get { return 2885;} }
        public static int BattleRewardTable_2885 { get { return 2886;} }
        public static int BattleRewardTable_2886 { get { return 2887;} }
        public static int BattleRewardTable_2887 { get { return 2888;} }
        public static int BattleRewardTable_2888 { get { return 2889;} }
        public static int BattleRewardTable_2889 { get { return 2890;} }
        public static int BattleRewardTable_2890 { get { return 2891;} }
        public static int BattleRewardTable_2891 { get { return 2892;} }
        public static int BattleRewardTable_2892 { get { return 2893;} }
        public static int BattleRewardTable_2893 { get { return 2894;} }
        public static int BattleRewardTable_2894 { get { return 2895;} }
        public static int BattleRewardTable_2895 { get { return 2896;} }
        public static int BattleRewardTable_2896 { get { return 2897;} }
        public static int BattleRewardTable_2897 { get { return 2898;} }
        public static int BattleRewardTable_2898 { get { return 2899;} }
        public static int BattleRewardTable_2899 { get { return 2900;} }
        public static int BattleRewardTable_2900 { get { return 2901;} }
        public static int BattleRewardTable_2901 { get { return 2902;} }
        public static int BattleRewardTable_2902 { get { return 2903;} }
        public static int BattleRewardTable_2903 { get { return 2904;} }
        public static int BattleRewardTable_2904 { get { return 2905;} }
        public static int BattleRewardTable_2905 { get { return 2906;} }
        public static int BattleRewardTable_2906 { get { return 2907;} }
        public static int BattleRewardTable_2907 { get { return 2908;} }
        public static int BattleRewardTable_2908 { get { return 2909;} }
        public static int BattleRewardTable_2909 { get { return 2910;} }
        public static int BattleRewardTable_2910 { get { return 2911;} }
        public static int BattleRewardTable_2911 { get { return 2912;} }
        /// <summary>
        /// MAX returns 2913, one above the value of the last named constant.
        /// </summary>
        public static int MAX { get { return 2913;} }
    }
}

namespace Table
{
    /// <summary>
    /// The list field is filled by Unity when the asset loads, while listParam stays empty until
    /// CopyFromLocal runs. A caller should load the asset and call CopyFromLocal before using the
    /// lookup methods.
    /// </summary>
    public sealed class BattleRewardTable : UnityEngine.ScriptableObject
    {
        /// <summary>
        /// One row as the asset stores it, with plain public fields so Unity can save and load it.
        /// Copy turns each row into a Param.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
            /// <summary>
            /// KeyLabel and KeyReference are not copied by Copy, so they are only found on the
            /// stored row and never on a Param.
            /// </summary>
            public string KeyLabel;
            public string KeyReference;
            public int group_no;
            public int weight;
            public int type;
            public int object_id;
            public int level;
            public int count;
            public int image_id;
            public string update_date;
            public string insert_date;
            public int selfId;
            /// <summary>
            /// The flag is kept as a one-byte array in the stored row. Copy reduces it to a single
            /// sbyte through Util.ConvByteArrayToSbyte.
            /// </summary>
            public byte[] delete_flg = new byte[1];
        }

        /// <summary>
        /// CopyFromLocal reads this list, and a null value there makes it stop without touching
        /// listParam.
        /// </summary>
        public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<ParamSeri>();
        /// <summary>
        /// Built only by CopyFromLocal, and the only list that Count, Item, GetList and
        /// EnumerateNum read.
        /// </summary>
        private System.Collections.Generic.List<Param> listParam = new System.Collections.Generic.List<Param>();

        /// <summary>
        /// Static and not readonly, so a change to it would alter the name returned by AssetName
        /// for every table.
        /// </summary>
        private static string assetName = "BattleRewardTable.asset";
        public static string AssetName { get { return assetName; } }

        /// <summary>
        /// Mutable holder for one row's values. delete_flg and selfId override members inherited
        /// from ParamBase, and the other properties are declared here.
        /// </summary>
        public class Data : ParamBase
        {
            public Data() {}
            /// <summary>
            /// Reads every value through the Param properties, so update_date and insert_date pass
            /// through Util.ConvProxyChar in those getters before they are stored here.
            /// </summary>
            public Data(Param p)
            {
                this.group_no = p.group_no;
                this.weight = p.weight;
                this.type = p.type;
                this.object_id = p.object_id;
                this.level = p.level;
                this.count = p.count;
                this.image_id = p.image_id;
                this.delete_flg = p.delete_flg;
                this.update_date = p.update_date;
                this.insert_date = p.insert_date;
                this.selfId = p.selfId;
            }

            public virtual int group_no { get; set; }
            public virtual int weight { get; set; }
            public virtual int type { get; set; }
            public virtual int object_id { get; set; }
            public virtual int level { get; set; }
            public virtual int count { get; set; }
            public virtual int image_id { get; set; }
            /// <summary>
            /// The override lets code that holds only a ParamBase read the same flag value.
            /// </summary>
            public override sbyte delete_flg { get; set; }
            public virtual string update_date { get; set; }
            public virtual string insert_date { get; set; }
            public override int selfId { get; set; }
            
        }

        /// <summary>
        /// Read-only view of one row that forwards every property to its Data object. CopyFromLocal
        /// stores these in listParam.
        /// </summary>
        public class Param
        {
            public Data data;

            /// <summary>
            /// マスター(gdMasterParam?)からデータテーブルに用いるデータクラスやるためのコンストラクタ
            /// </summary>
            public Param(gdMasterParam<Data> src){
                // src is cast straight to Data, so the Param reads from that same object and sees
                // any later change made to it.
                this.data = (Data)src;
            }
            public Param() {
                // Gives the Param its own empty Data, which Copy then fills field by field.
                this.data = new Data();
            }

            public Param(Param p)
            {
                // Only the reference is copied, so the new Param and p share one Data object, and
                // a change made through either one shows in both.
                this.data = p.data;
            }

            public virtual int group_no { get { return this.data.group_no; } }
            public virtual int weight { get { return this.data.weight; } }
            public virtual int type { get { return this.data.type; } }
            public virtual int object_id { get { return this.data.object_id; } }
            public virtual int level { get { return this.data.level; } }
            public virtual int count { get { return this.data.count; } }
            public virtual int image_id { get { return this.data.image_id; } }
            public virtual sbyte delete_flg { get { return this.data.delete_flg; } }
            /// <summary>
            /// Each read passes the stored string through Util.ConvProxyChar again, even though
            /// Copy already ran that conversion once when it stored the value.
            /// </summary>
            public virtual string update_date { get { return Util.ConvProxyChar(this.data.update_date); } }
            public virtual string insert_date { get { return Util.ConvProxyChar(this.data.insert_date); } }
            public virtual int selfId { get { return this.data.selfId; } }
            /// <summary>
            /// Lets callers write if (param) to test for null, for example on the result of Item.
            /// Param defines no == operator, so the check inside compares references.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return !(null == b);
            }
        };

        

        /// <summary>
        /// Builds a new Param and copies every value field from the stored row into its Data. The
        /// delete flag goes from a byte array to an sbyte, and both dates go through
        /// Util.ConvProxyChar.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            Param p = new Param();
            p.data.group_no = i.group_no;
            p.data.weight = i.weight;
            p.data.type = i.type;
            p.data.object_id = i.object_id;
            p.data.level = i.level;
            p.data.count = i.count;
            p.data.image_id = i.image_id;
            // The one-byte array from the stored row becomes the sbyte that Data holds.
            p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
            p.data.update_date = Util.ConvProxyChar(i.update_date);
            p.data.insert_date = Util.ConvProxyChar(i.insert_date);
            p.data.selfId = i.selfId;

            return p;
        }

        /// <summary>
        /// Counts the rows in listParam rather than the stored list, so it returns 0 until
        /// CopyFromLocal has run.
        /// </summary>
        public int Count()
        {
            return this.listParam.Count;
        }

        /// <summary>
        /// Returns the row at index, or null for an index outside the list. With three rows, index
        /// 3 or -1 logs an error and returns null, while index 2 returns the last row.
        /// </summary>
        public Param Item(int index)
        {
            // The lower and upper checks together keep the list indexer from throwing
            // ArgumentOutOfRangeException.
            if (index < 0 || listParam.Count <= index)
            {
                NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
                return null;
            }
            return this.listParam[index];
        }

        /// <summary>
        /// Returns the internal list itself, so adding or removing items through the result changes
        /// what Count, Item and EnumerateNum see.
        /// </summary>
        public System.Collections.Generic.List<Param> GetList()
        {
            return this.listParam;
        }

        /// <summary>
        /// Yields rows lazily from listParam. If listParam changes during the loop, for example
        /// through GetList or CopyFromLocal, the List enumerator throws InvalidOperationException
        /// at the next step.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
        {
            foreach (Param data in listParam)
            {
                yield return data;
            }
        }

        /// <summary>
        /// Rebuilds listParam from the stored list and replaces everything it held before. A null
        /// list leaves listParam as it was, and an empty list leaves it empty.
        /// </summary>
        public void CopyFromLocal()
        {
            // Only null stops the method here. An empty list carries on, so listParam is cleared
            // and stays empty.
            if (null == list)
            {
                NativeLog.nPrintW("CopyFromLocal list null or empty.");
                return;
            }
            // Clearing first keeps a second call from adding the same rows again, so listParam
            // always matches the list from the latest call.
            this.listParam.Clear();

            foreach (ParamSeri i in list)
            {
                this.listParam.Add(this.Copy(i));
            }
        }

        /// <summary>
        /// Both methods have empty bodies, so calling either one leaves listParam and list as they
        /// were.
        /// </summary>
        public void CopyFromGDMaster() {}
        public static void CopyFromGDMasterStatic() {}
    }
}
