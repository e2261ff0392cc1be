/*
 * Turns a gacha play result into the flags the draw animation reads. result must be assigned
 * before SetGachaAnim is called. That method rebuilds the character wrappers, the newly obtained
 * subset, their rarity categories and the highest category, then decides the chance and top-rare
 * presentation.
 */
using System.Collections.Generic;
using System.Linq;
using Table;

// gdOutGameGacha
public class gdOutGameGacha
{
    /// <summary>
    /// Categories rise with rarity, so the thresholds below compare them with &gt;=.
    /// </summary>
    public const int RareCategoryN = 0;
    public const int RareCategoryHN = 1;
    public const int RareCategoryR = 2;
    public const int RareCategorySR = 3;
    public const int RareCategorySSR = 4;

    public const int TopRarePosition = 0;
    public const int ChanceFailedPosition = 2;

    public class Chara
    {
        public bsNetChangeParam data;
        public CharaTable.Param master;
        public bool isNewUnit = false;

        public Chara(bsNetChangeParam param)
        {
            data = param;
            master = gdTable.Instance.Chara.Item(param.chara_id);
            isNewUnit = param.new_chara_flg != 0;
        }
    }
    
    public void SetGachaAnim(bool friend)
    {
        isFriend = friend;
        isChance = false;
        isTopRare = false;

        getCharacters = result.gacha_result
            .Select(v => new Chara(v))
            .ToList();
        openEffectChara = getCharacters.Where(v => v.isNewUnit).ToList();

        getRareCaregories = getCharacters
            .Select(v => gdTable.Instance.Rarity.Item(v.master.rarity_id).category)
            .ToList();
        openRareCategories = openEffectChara
            .Select(v => gdTable.Instance.Rarity.Item(v.master.rarity_id).category)
            .ToList();
        // Max needs at least one character; an empty gacha_result makes it throw.
        maxRarityCategory = getRareCaregories.Max();

        isMultiple = getCharacters.Count >= 2;
        // Draws of two or more characters keep both flags false from the reset above.
        if (isMultiple)
            return;

        if (isFriend)
        {
            // Friend draws use lower thresholds: R or higher gives top rare and chance, and HN
            // gives chance only. Normal draws need SSR for both and SR for chance only, so an R
            // there gives neither.
            isTopRare = maxRarityCategory >= RareCategoryR;
            isChance = isTopRare
                || maxRarityCategory >= RareCategoryHN; // HNがチャンス演出対象
        }
        else
        {
            isTopRare = maxRarityCategory >= RareCategorySSR;
            isChance = isTopRare
                || maxRarityCategory >= RareCategorySR;
        }
    }

    public bsNetGachaCategory category;

    public List<Chara> getCharacters { get; private set; }
    public List<Chara> openEffectChara { get; private set; }

    public int maxRarityCategory { get; private set; }
    public List<int> getRareCaregories { get; private set; }
    public List<int> openRareCategories { get; private set; }

    public bool isMultiple { get; private set; }
    public bool isFriend { get; private set; }
    public bool isChance { get; private set; }
    public bool isTopRare { get; private set; }

    public bsNetReqGachaPlay.Result.Data result;
}
