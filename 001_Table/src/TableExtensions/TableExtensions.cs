/*
 * Extension methods that read master tables from the gdTable singleton and turn ids stored in a
 * row into related rows, display strings or rule checks. SlupExt finds the skill level-up row for
 * a current level and picks one of its per-rarity probability columns, either by skill group or by
 * a rarity's category. TimeScheduleExt decides whether a schedule row is active at a given time,
 * at server time, or for any row of a schedule group. The remaining extensions resolve ids to
 * related rows, or to names and descriptions through cmnTableString.
 */
using System;
using UniLinq;
using Table;

namespace TableExtensions
{
    public static class SlupExt
    {
        /// <summary>
        /// Returns the first row whose now_skill_level equals now. If no row matches, Find yields
        /// the default, so callers must handle a missing level.
        /// </summary>
        public static SkillLevelUpProbabilityTable.Param GetSkillLevelUpProbability(int now)
        {
            return bsSingleton<gdTable>.Instance.SkillLevelUpProbability.GetList().Find(p => p.now_skill_level == now);
        }

        /// <summary>
        /// Compares the group with the configured constants in the order GOD, SSR, SR, R, HN, N,
        /// and the first equal constant wins. For example, a group equal to SKILL_UP_SKILL_GROUP_SR
        /// returns material_rarity_SR. A group matching none of them gives 0.
        /// </summary>
        public static int Probability(this SkillLevelUpProbabilityTable.Param slup, int matSkillGroup)
        {
            if (matSkillGroup == cmnConstProperty.Value(eConstantPropertyTable.SKILL_UP_SKILL_GROUP_GOD))
            {
                return slup.material_rarity_GOD;
            }
            if (matSkillGroup == cmnConstProperty.Value(eConstantPropertyTable.SKILL_UP_SKILL_GROUP_SSR))
            {
                return slup.material_rarity_SSR;
            }
            if (matSkillGroup == cmnConstProperty.Value(eConstantPropertyTable.SKILL_UP_SKILL_GROUP_SR))
            {
                return slup.material_rarity_SR;
            }
            if (matSkillGroup == cmnConstProperty.Value(eConstantPropertyTable.SKILL_UP_SKILL_GROUP_R))
            {
                return slup.material_rarity_R;
            }
            if (matSkillGroup == cmnConstProperty.Value(eConstantPropertyTable.SKILL_UP_SKILL_GROUP_HN))
            {
                return slup.material_rarity_HN;
            }
            if (matSkillGroup == cmnConstProperty.Value(eConstantPropertyTable.SKILL_UP_SKILL_GROUP_N))
            {
                return slup.material_rarity_N;
            }
            return 0;
        }

        /// <summary>
        /// Picks the column from the category of the rarity row for rarityId instead of from a
        /// skill group. N through SSR map to their own columns, while UR, LR, ULT and GOD all share
        /// material_rarity_GOD. An unknown rarityId or any other category gives 0.
        /// </summary>
        public static int SameIconProbability(this SkillLevelUpProbabilityTable.Param slup, int rarityId)
        {
            RarityTable.Param rarity = bsSingleton<gdTable>.Instance.Rarity.Item(rarityId);
            if (rarity == null)
            {
                return 0;
            }
            if (rarity.category == eRarityTable_Category.N)
            {
                return slup.material_rarity_N;
            }
            if (rarity.category == eRarityTable_Category.HN)
            {
                return slup.material_rarity_HN;
            }
            if (rarity.category == eRarityTable_Category.R)
            {
                return slup.material_rarity_R;
            }
            if (rarity.category == eRarityTable_Category.SR)
            {
                return slup.material_rarity_SR;
            }
            if (rarity.category == eRarityTable_Category.SSR)
            {
                return slup.material_rarity_SSR;
            }
            if (rarity.category == eRarityTable_Category.UR)
            {
                return slup.material_rarity_GOD;
            }
            if (rarity.category == eRarityTable_Category.LR)
            {
                return slup.material_rarity_GOD;
            }
            if (rarity.category == eRarityTable_Category.ULT)
            {
                return slup.material_rarity_GOD;
            }
            if (rarity.category == eRarityTable_Category.GOD)
            {
                return slup.material_rarity_GOD;
            }
            return 0;
        }
    }

    public static class TimeScheduleExt
    {
        /// <summary>
        /// The date must pass three filters in turn: the day-of-month rule, the weekday bitmask and
        /// the time-of-day window. The first filter that fails returns false.
        /// </summary>
        public static bool IsEnable(this TimeScheduleTable.Param schedule, DateTime dt)
        {
            // A day of -1 turns off the day filter. A partial value other than the three handled
            // here also leaves the day unchecked.
            if (schedule.day != -1)
            {
                if (schedule.partial == eTimeScheduleTable_PartialType.PERFECT_MATCH)
                {
                    if (dt.Day != (int)schedule.day)
                    {
                        return false;
                    }
                }
                else if (schedule.partial == eTimeScheduleTable_PartialType.UNDER_ONE_DIGIT)
                {
                    // Compares only the last digit, so day 5 matches the 5th, 15th and 25th.
                    if (dt.Day % 10 != (int)schedule.day)
                    {
                        return false;
                    }
                }
                else if (schedule.partial == eTimeScheduleTable_PartialType.PARTIAL_MATCH)
                {
                    // Tests for a substring of the decimal text, so day 1 matches the 1st, 10th to
                    // 19th, 21st and 31st.
                    if (dt.Day.ToString().IndexOf(schedule.day.ToString()) == -1)
                    {
                        return false;
                    }
                }
            }
            try
            {
                string items = schedule.week_day_bit.Substring(2);  // 0x 部分を除く
                // The rest is read as binary, and bit n stands for DayOfWeek n, with Sunday as bit
                // 0. For example, "0x1000001" gives 65 (bits 0 and 6), so only Sunday and Saturday
                // pass. A mask of 0 lets every weekday through.
                int today = Convert.ToInt32(items, 2);
                if (today != 0 && ((today >> (int)dt.DayOfWeek) & 1) == 0)
                {
                    return false;
                }
            }
            catch
            {
                // A null, too-short or non-binary week_day_bit ends up here, and the schedule
                // counts as inactive instead of throwing.
                NativeLog.nPrintE("IllegalFormat week_day_bit");
                return false;
            }

            // These are parsed outside the try, so a malformed start_time or end_time throws to
            // the caller. Both ends are inclusive and lie within one day, so a window whose start
            // is later than its end matches no time.
            TimeSpan startTime = TimeSpan.Parse(schedule.start_time);
            TimeSpan endTime = TimeSpan.Parse(schedule.end_time);
            return (startTime <= dt.TimeOfDay && endTime >= dt.TimeOfDay);
        }
        public static bool IsEnable(this TimeScheduleTable.Param schedule, string dtStr)
        {
            DateTime dt;
            try
            {
                // Only the exact 24-hour form yyyy-MM-dd HH:mm:ss is accepted. Any other text, or
                // null, makes the schedule count as inactive.
                dt = DateTime.ParseExact(dtStr, "yyyy-MM-dd HH:mm:ss", null);
            }
            catch
            {
                return false;
            }
            return schedule.IsEnable(dt);
        }

        public static bool IsEnableNow(this TimeScheduleTable.Param schedule)
        {
            // Checks against server time from bsNetworkManager, not the device clock.
            return IsEnable(schedule, bsNetworkManager.ServerTimeNow);
        }

        public static bool IsExistEnable(this int scheduleGroupId)
        {
            // True when at least one row of the given group is active now. A group id with no rows
            // gives false.
            return bsSingleton<gdTable>.Instance.TimeSchedule.EnumerateNum().Any(ts => ts.schedule_group_id == scheduleGroupId && ts.IsEnableNow());
        }
    }

    public static class CharaExt
    {
        public static string Name(this CharaTable.Param chara)
        {
            return cmnTableString.GetName(chara.name_id);
        }

        public static RarityTable.Param Rarity(this CharaTable.Param chara)
        {
            return bsSingleton<gdTable>.Instance.Rarity.Item(chara.rarity_id);
        }

        public static AttributeTable.Param Attribute(this CharaTable.Param chara)
        {
            return bsSingleton<gdTable>.Instance.Attribute.Item(chara.attribute_id);
        }

        public static CharaResourceSetTable.Param ResourceSet(this CharaTable.Param chara)
        {
            return bsSingleton<gdTable>.Instance.CharaResourceSet.Item(chara.chara_resouce_set_id);
        }

        public static HeatNumberTable.Param HeatNumber(this CharaTable.Param chara)
        {
            return bsSingleton<gdTable>.Instance.HeatNumber.Item(chara.heat_number_id);
        }

        public static CardSkillTable.Param CardSkill(this CharaTable.Param chara)
        {
            return bsSingleton<gdTable>.Instance.CardSkill.Item(chara.skill_id);
        }

        public static SkillAttributeTable.Param SkillAttribute(this CharaTable.Param chara)
        {
            // Returns null when the chara has no skill, its skill row is missing, or that skill
            // has no attribute.
            if (chara.skill_id == eCardSkillTable.NULL) return null;
            CardSkillTable.Param cardSkill = bsSingleton<gdTable>.Instance.CardSkill.Item(chara.skill_id);
            if (cardSkill == null || cardSkill.skill_attribute == eSkillAttributeTable.NULL) return null;
            return bsSingleton<gdTable>.Instance.SkillAttribute.Item(cardSkill.skill_attribute);
        }
    }

    public static class ItemExt
    {
        public static string Name(this ItemTable.Param item)
        {
            return cmnTableString.GetName(item.name_id);
        }

        public static RarityTable.Param Rarity(this ItemTable.Param item)
        {
            return bsSingleton<gdTable>.Instance.Rarity.Item(item.rarity);
        }
    }

    public static class CardSkillExt
    {
        public static string Name(this CardSkillTable.Param skill)
        {
            return cmnTableString.GetName(skill.name_id);
        }

        public static string Description(this CardSkillTable.Param skill)
        {
            return cmnTableString.GetDescription(skill.description_id);
        }
    }

    public static class DeckSkillExt
    {
        public static string Name(this DeckSkillTable.Param skill)
        {
            return cmnTableString.GetName(skill.name_id);
        }

        public static string Description(this DeckSkillTable.Param skill)
        {
            return cmnTableString.GetDescription(skill.description_id);
        }
    }

    public static class LeaderSkillExt
    {
        public static string Name(this LeaderSkillTable.Param skill)
        {
            return cmnTableString.GetName(skill.name_id);
        }

        public static string Description(this LeaderSkillTable.Param skill)
        {
            return cmnTableString.GetDescription(skill.description_id);
        }
    }
}
