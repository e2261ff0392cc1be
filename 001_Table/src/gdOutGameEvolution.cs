/*
 * Gathers what the evolution screen needs for one owned character: its detail data, the evolution
 * table row, the evolved character's master, a stats calculator at the current level and extend,
 * and the material list. When no evolution row matches the character, the row for CHARA_0369 is
 * used instead. Each material becomes a UseItemData that reports the owned count and any
 * shortfall, and loads its icon through a coroutine on the given holder. Those loads start in the
 * constructor and finish later, so tex can be null at first. gdOutGameEvolution.ChangeTarget
 * replaces the whole status for a new character id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Table;
using UnityEngine;

public class EvolutionStatus
{
    public class UseItemData
    {
        public int type;
        public gdItem item;
        CharaTable.Param _chara = null;
        /// <summary>
        /// Owned count for a character material; it is only recomputed when chara is assigned.
        /// </summary>
        int _charaCnt;
        public int baseCharaId;
        public int useCnt;
        public Texture tex;
        /// <summary>
        /// True when the player is short of the material: owned count below the required count.
        /// Unset or unknown materials report false.
        /// </summary>
        public bool isMaterialShort
        {
            get
            {
                // For example, holding 3 of an item that needs 5 reports a shortfall.
                if (type == eCharaEvolutionTable_MaterialType.ITEM && item != null)
                    return item.Count < useCnt;
                if (type == eCharaEvolutionTable_MaterialType.CHARA && chara != null)
                    return _charaCnt < useCnt;

                return false;
            }
        }

        public int Count
        {
            get
            {
                if (type == eCharaEvolutionTable_MaterialType.ITEM && item != null)
                    return item.Count;
                if (type == eCharaEvolutionTable_MaterialType.CHARA && chara != null)
                    return _charaCnt;

                return 0;
            }
        }

        public ItemTable.Param master { get { return item == null ? null : item.Master; } }

        public CharaTable.Param chara
        {
            get { return _chara; }
            set
            {
                _chara = value;
                // Counts owned copies of the same character that are neither favorite nor in a
                // deck. baseCharaId is read here, so it must be assigned before chara, as
                // AddMaterial does.
                _charaCnt = gdUserData.Instance.Character.CharacterList
                    .Count(c => c.Master.selfId == chara.selfId && !c.favorite_flg && !c.deck_flg);
                // With 3 eligible copies of the base character itself, 2 remain as usable
                // material.
                if (baseCharaId == chara.selfId)
                    _charaCnt -= 1; // 自分自身の計算からは減らしておく
            }
        }

        public IEnumerator LoadTexture(UIViewHolder holder)
        {
            // Unknown types or missing data leave the resource unset and end the coroutine without
            // loading anything.
            int resourceId = eResourceTable.NULL;
            if (type == eCharaEvolutionTable_MaterialType.ITEM && master != null)
                resourceId = master.icon_l_id;
            else if (type == eCharaEvolutionTable_MaterialType.CHARA && chara != null)
            {
                CharaResourceSetTable.Param resSet = gdTable.Instance.CharaResourceSet.Item(chara.chara_resouce_set_id);
                resourceId = resSet.icon_resource_id;
            }
            else
                yield break;

            yield return holder.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(resourceId, texture => tex = texture));
        }
    }

    public UnitDetailData baseUnit;
    public EnhanceCalculator evolUnit; // 進化後のキャラ 表示Lvによって変動するので，Statusを取得するのに使う

    public CharaTable.Param evolMaster;
    public CharaEvolutionTable.Param evolData;
    public List<UseItemData> evolItems;

    public EvolutionStatus (gdCharacter chara, UIViewHolder holder)
    {
        baseUnit = new UnitDetailData(chara);
        evolData = gdTable.Instance.CharaEvolution.GetList().FirstOrDefault(ev => ev.chara_id == chara.master_id);
        if (evolData == null) // 進化先がない -> 0369
            evolData = gdTable.Instance.CharaEvolution.GetList().FirstOrDefault(ev => ev.chara_id == eCharaTable.CHARA_0369);

        evolMaster = gdTable.Instance.Chara.Item(evolData.evolution_chara_id);
        evolUnit = new EnhanceCalculator(evolMaster, chara.level, chara.extend); // 表示Lvによって変動するので，ステータスを計算するのに使う

        evolItems = new List<UseItemData>();
        // The table has six fixed material slots; AddMaterial skips slots whose count is zero or
        // less.
        AddMaterial(evolData.chara_id, evolData.material_type0, evolData.material_item_id0, evolData.material_item_num0);
        AddMaterial(evolData.chara_id, evolData.material_type1, evolData.material_item_id1, evolData.material_item_num1);
        AddMaterial(evolData.chara_id, evolData.material_type2, evolData.material_item_id2, evolData.material_item_num2);
        AddMaterial(evolData.chara_id, evolData.material_type3, evolData.material_item_id3, evolData.material_item_num3);
        AddMaterial(evolData.chara_id, evolData.material_type4, evolData.material_item_id4, evolData.material_item_num4);
        AddMaterial(evolData.chara_id, evolData.material_type5, evolData.material_item_id5, evolData.material_item_num5);

        evolItems.ForEach(item => holder.StartCoroutine(item.LoadTexture(holder)));
    }
    
    void AddMaterial(int baseId, int type, int id, int cnt)
    {
        if (cnt <= 0)
            return;

        var data = new UseItemData();
        data.baseCharaId = baseId;
        data.type = type;
        // Type 0 reads the player's item inventory and type 1 the character master. Any other type
        // sets neither, so Count is 0 and no shortfall is reported.
        if (type == 0)
            data.item = gdUserData.Instance.Item.Item(id);
        else if (type == 1)
            data.chara = gdTable.Instance.Chara.Item(id);
        data.useCnt = cnt;

        evolItems.Add(data);
    }
}

public class gdOutGameEvolution
{
    public EvolutionStatus evolStatus;

    public void ChangeTarget(long chara_id, UIViewHolder holder) 
    {
        evolStatus = new EvolutionStatus(new gdCharacter(gdUserData.Instance.Character.GetCharacter(chara_id)), holder);
    }
}
