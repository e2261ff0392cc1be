/*
 * Holds the game's master data tables in one singleton and builds them in two groups.
 * CreateRegident fills the resident group by loading each table asset from Resources, and
 * CreateDownload fills the other group with fresh blank ScriptableObject instances. Either way,
 * CreateTable then invokes each table's own CopyFromLocal method by reflection, and it logs a
 * failure there instead of throwing. Destroy sets the references back to null. GetString reads
 * text from the String table, so it needs CreateRegident to have run first.
 */
using UnityEngine;
using System.Reflection;
using System;

[System.Serializable]
public class gdTable : bsSingleton<gdTable>
{
	/// <summary>
	/// Every table property has a private setter, so only the create methods and Destroy assign it.
	/// Each property reads null until a create method has assigned it. The two create methods split
	/// the tables between them, so check which one lists a table before reading it early in
	/// startup.
	/// </summary>
	public Table.StringTable		String			{ get; private set; }
	public Table.AssetBundleTable				AssetBundle				{ get; private set; }
	public Table.ConstantPropertyTable			ConstantProperty			{ get; private set; }
	public Table.ResourceTable					Resource					{ get; private set; }
	public Table.ResponseCodeTable				ResponseCode				{ get; private set; }
	public Table.SoundBGMTable					SoundBGM					{ get; private set; }
	public Table.SoundSETable					SoundSE					{ get; private set; }
	public Table.WebViewTable					WebView					{ get; private set; }
	public Table.EffUiTable						EffUi						{ get; private set; }
	public Table.AttackAttributeTable			AttackAttribute			{ get; private set; }
	public Table.AttributeTable					Attribute					{ get; private set; }
	public Table.BattleEffectTable				BattleEffect				{ get; private set; }
	public Table.CardSkillTable				CardSkill				{ get; private set; }
	public Table.CardSkillEnemyAddTable		CardSkillEnemyAdd		{ get; private set; }
	public Table.CharaTable					Chara					{ get; private set; }
	public Table.DeckDiskTable					DeckDisk					{ get; private set; }
	public Table.DeckSetTable					DeckSet					{ get; private set; }
	public Table.DeckSkillTable				DeckSkill				{ get; private set; }
	public Table.DeckSkillEnemyAddTable		DeckSkillEnemyAdd		{ get; private set; }
	public Table.EnemyAddTable					EnemyAdd					{ get; private set; }
	public Table.EnemyAddUnitTable				EnemyAddUnit				{ get; private set; }
	public Table.EnemyCardSkillTable			EnemyCardSkill			{ get; private set; }
	public Table.EnemyCardSkillAITable			EnemyCardSkillAI			{ get; private set; }
	public Table.EnemyDeckSkillTable			EnemyDeckSkill			{ get; private set; }
	public Table.EnemyDeckSkillAITable			EnemyDeckSkillAI			{ get; private set; }
	public Table.LeaderSkillTable				LeaderSkill				{ get; private set; }
	public Table.LeaderSkillParamUpTable		LeaderSkillParamUp		{ get; private set; }
	public Table.LeaderSkillAttackTable		LeaderSkillAttack		{ get; private set; }
	public Table.LeaderSkillDefenceTable		LeaderSkillDefence		{ get; private set; }
	public Table.LeaderSkillReraiseTable		LeaderSkillReraise		{ get; private set; }
	public Table.LeaderSkillHPRecoveredTable	LeaderSkillHPRecovered	{ get; private set; }
	public Table.PlayerRankTable				PlayerRank				{ get; private set; }
	public Table.LevelGrowthTypeTable			LevelGrowthType			{ get; private set; }
	public Table.ParamGrowthTypeTable			ParamGrowthType			{ get; private set; }
	public Table.RarityTable					Rarity					{ get; private set; }
	public Table.SkillProcessTable				SkillProcess				{ get; private set; }
	public Table.SkillTimingTable				SkillTiming				{ get; private set; }
	public Table.SkillTargetTypeTable			SkillTargetType			{ get; private set; }
	public Table.ItemTable						Item						{ get; private set; }
	public Table.CharaEvolutionTable			CharaEvolution			{ get; private set; }
	public Table.HeatNumberTable				HeatNumber				{ get; private set; }
	public Table.BattleTable					Battle					{ get; private set; }
	public Table.BattleWaveTable				BattleWave				{ get; private set; }
	public Table.BattleWavePositionTable		BattleWavePosition		{ get; private set; }
	public Table.BattleBackGroundTable			BattleBackGround			{ get; private set; }
	public Table.BattleAvatarTable				BattleAvatar				{ get; private set; }
	public Table.BattlePositionTable			BattlePosition			{ get; private set; }
	public Table.EnemyTable					Enemy					{ get; private set; }
	public Table.EnemyDeckTable				EnemyDeck				{ get; private set; }
	public Table.ImageOffsetTable				ImageOffset				{ get; private set; }
	public Table.SkillTypeTable				SkillType				{ get; private set; }
	public Table.WorldTable					World					{ get; private set; }
	public Table.AreaTable						Area						{ get; private set; }
	public Table.CharaResourceSetTable			CharaResourceSet			{ get; private set; }
	public Table.DialogDataTable				DialogData				{ get; private set; }
	public Table.HomeBannerTable				HomeBanner				{ get; private set; }
	public Table.ButtonMenuTable				ButtonMenu				{ get; private set; }
	public Table.NameTable					Name					{ get; private set; }
	public Table.DescriptionTable				Description				{ get; private set; }
	public Table.LabelColorTable				LabelColor				{ get; private set; }
	public Table.BuffTable						Buff						{ get; private set; }
	public Table.BuffProcessTable				BuffProcess				{ get; private set; }
	public Table.BuffEraseTimingTable			BuffEraseTiming			{ get; private set; }
	public Table.AIConditionTable				AICondition				{ get; private set; }
	public Table.AISpecificActionTable			AISpecificAction			{ get; private set; }
	public Table.CardAITable					CardAI					{ get; private set; }
	public Table.CardAICardWeightTable			CardAICardWeight			{ get; private set; }
	public Table.CardAIAttackTrendChangeTable	CardAIAttackTrendChange	{ get; private set; }
	public Table.CardAIAttackTrendTable		CardAIAttackTrend		{ get; private set; }
	public Table.CardAINoWeightChangeTable		CardAINoWeightChange		{ get; private set; }
	public Table.FogTable						Fog						{ get; private set; }
	public Table.BloomTable					Bloom					{ get; private set; }
	public Table.VignettingTable				Vignetting				{ get; private set; }
	public Table.StoryTable					Story					{ get; private set; }
	public Table.StoryScenarioTable			StoryScenario			{ get; private set; }
	public Table.AttackAttributeEffectTable	AttackAttributeEffect	{ get; private set; }
	public Table.EnemyBuffTolerantTable		EnemyBuffTolerant		{ get; private set; }
	public Table.ViewSettingsTable				ViewSettings				{ get; private set; }
	public Table.ViewResourceTable				ViewResource				{ get; private set; }
	/// <summary>
	/// The property name is shortened from its type. The Resources path in CreateRegidentTable
	/// follows the type name, DynamicAtlasSectionTable.
	/// </summary>
	public Table.DynamicAtlasSectionTable				DAtlasSection				{ get; private set; }
	public Table.DynamicAtlasTable				DynamicAtlas				{ get; private set; }
	public Table.MasterInfoTable				MasterInfo				{ get; private set; }
	public Table.AssetGroupTable				AssetGroup				{ get; private set; }
	public Table.AchievementTable				Achievement				{ get; private set; }
	public Table.AchievementConditionTable		AchievementCondition		{ get; private set; }
	public Table.AchievementRewardTable		AchievementReward		{ get; private set; }
	public Table.BoostTable					Boost					{ get; private set; }
	public Table.BoostProductTable				BoostProduct				{ get; private set; }
	public Table.EventPointRewardTable			EventPointReward			{ get; private set; }
	public Table.EventRankRewardTable			EventRankReward			{ get; private set; }
	public Table.EventSetTable					EventSet					{ get; private set; }
	public Table.EventBattleTable				EventBattle				{ get; private set; }
	public Table.GachaCategoryTable			GachaCategory			{ get; private set; }
	public Table.GachaTable					Gacha					{ get; private set; }
	public Table.InformationTable				Information				{ get; private set; }
	public Table.LoginBonusTable				LoginBonus				{ get; private set; }
	public Table.LoginBonusGroupTable			LoginBonusGroup			{ get; private set; }
	public Table.MarqueeTable					Marquee					{ get; private set; }
	public Table.PresentCommentTable			PresentComment			{ get; private set; }
	public Table.QuestConditionTable			QuestCondition			{ get; private set; }
	public Table.QuestRewardTable				QuestReward				{ get; private set; }
	public Table.QuestStepRewardTable			QuestStepReward			{ get; private set; }
	public Table.QuestTable					Quest					{ get; private set; }
	public Table.QuestTypeTable				QuestType				{ get; private set; }
	public Table.APIDataTable					APIData					{ get; private set; }
	/// <summary>
	/// Named HomeBG, but its type and load path use HomeBackgroundTable.
	/// </summary>
	public Table.HomeBackgroundTable			HomeBG					{ get; private set; }
	public Table.SkillLevelUpProbabilityTable	SkillLevelUpProbability	{ get; private set; }
	public Table.CustomUrlSchemeTable			CustomUrlScheme			{ get; private set; }
	public Table.StripLabelTable				StripLabel				{ get; private set; }
	public Table.GachaBoxGroupTable			GachaBoxGroup			{ get; private set; }
	public Table.GachaCardGroupTable			GachaCardGroup			{ get; private set; }
	public Table.GachaRarityGroupTable			GachaRarityGroup			{ get; private set; }
	public Table.TutorialPopupTable			TutorialPopup			{ get; private set; }
	public Table.TutorialPopupGroupTable		TutorialPopupGroup		{ get; private set; }
	/// <summary>
	/// Named TutorialReflection, but its type and load path are TutorialPopupReflectionTable.
	/// </summary>
	public Table.TutorialPopupReflectionTable	TutorialReflection		{ get; private set; }
	public Table.UnmaskedObjectTable			UnmaskedObject			{ get; private set; }
	public Table.SkillAttributeTable			SkillAttribute			{ get; private set; }
	public Table.WebTextureTable				WebTexture				{ get; private set; }
	public Table.TimeScheduleTable				TimeSchedule				{ get; private set; }


	/// <summary>
	/// Only sets the table references to null and calls nothing on the table objects themselves.
	/// Getters return null afterwards until CreateRegident or CreateDownload assign new ones. A
	/// table that is added as a property and to a create method also needs a line here, or it keeps
	/// its old reference through Destroy.
	/// </summary>
	public void Destroy()
	{
		// The order of these lines has no effect, since each line only clears one reference.
		String					= null;
		AssetBundle				= null;
		ConstantProperty			= null;
		Resource					= null;
		ResponseCode				= null;
		SoundBGM					= null;
		SoundSE					= null;
		WebView					= null;
		EffUi						= null;
		AttackAttribute			= null;
		Attribute					= null;
		BattleEffect				= null;
		CardSkill				= null;
		CardSkillEnemyAdd		= null;
		Chara					= null;
		DeckDisk					= null;
		DeckSet					= null;
		DeckSkill				= null;
		DeckSkillEnemyAdd		= null;
		EnemyAdd					= null;
		EnemyAddUnit				= null;
		EnemyCardSkill			= null;
		EnemyCardSkillAI			= null;
		EnemyDeckSkill			= null;
		EnemyDeckSkillAI			= null;
		LeaderSkill				= null;
		LeaderSkillParamUp		= null;
		LeaderSkillAttack		= null;
		LeaderSkillDefence		= null;
		LeaderSkillReraise		= null;
		LeaderSkillHPRecovered	= null;
		PlayerRank				= null;
		LevelGrowthType			= null;
		ParamGrowthType			= null;
		Rarity					= null;
		SkillProcess				= null;
		SkillTiming				= null;
		SkillTargetType			= null;
		Item						= null;
		CharaEvolution			= null;
		HeatNumber				= null;
		Battle					= null;
		BattleWave				= null;
		BattleWavePosition		= null;
		BattleBackGround			= null;
		BattleAvatar				= null;
		BattlePosition			= null;
		Enemy					= null;
		EnemyDeck				= null;
		ImageOffset				= null;
		SkillType				= null;
		World					= null;
		Area						= null;
		CharaResourceSet			= null;
		DialogData				= null;
		HomeBanner				= null;
		ButtonMenu				= null;
		Name						= null;
		Description				= null;
		LabelColor				= null;
		Buff						= null;
		BuffProcess				= null;
		BuffEraseTiming			= null;
		AICondition				= null;
		AISpecificAction			= null;
		CardAI					= null;
		CardAICardWeight			= null;
		CardAIAttackTrendChange	= null;
		CardAIAttackTrend		= null;
		CardAINoWeightChange		= null;
		Fog						= null;
		Bloom					= null;
		Vignetting				= null;
		Story					= null;
		StoryScenario			= null;
		AttackAttributeEffect	= null;
		EnemyBuffTolerant		= null;
		ViewSettings				= null;
		ViewResource				= null;
		DAtlasSection				= null;
		DynamicAtlas				= null;
		MasterInfo				= null;
		AssetGroup				= null;
		Achievement				= null;
		AchievementCondition		= null;
		AchievementReward		= null;
		Boost					= null;
		BoostProduct				= null;
		EventPointReward			= null;
		EventRankReward			= null;
		EventSet					= null;
		EventBattle				= null;
		GachaCategory			= null;
		Gacha					= null;
		Information				= null;
		LoginBonus				= null;
		LoginBonusGroup			= null;
		Marquee					= null;
		PresentComment			= null;
		QuestCondition			= null;
		QuestReward				= null;
		QuestStepReward			= null;
		Quest					= null;
		QuestType				= null;
		APIData					= null;
		HomeBG					= null;
		SkillLevelUpProbability	= null;
		TutorialPopup			= null;
		TutorialPopupGroup		= null;
		TutorialReflection		= null;
		UnmaskedObject			= null;
		SkillAttribute			= null;
		WebTexture				= null;
		TimeSchedule				= null;
	}


	/// <summary>
	/// Public entry for the resident group. It fills the tables listed in CreateRegidentTable and
	/// leaves the downloaded group as it is.
	/// </summary>
	public void CreateRegident()
	{
		CreateRegidentTable();
	}

	/// <summary>
	/// Public entry for the downloaded group. Each call replaces every table listed in
	/// CreateDownloadTable with a new instance and leaves the resident group as it is.
	/// </summary>
	public void CreateDownload()
	{
		CreateDownloadTable();
	}

	/// <summary>
	/// Runs once, from gd.Awake after CreateRegident: the effect UI manager's Create reads EffUi and
	/// Resource, which are resident tables. Create is called only here, not from CreateRegident or
	/// CreateDownload, which run again after a cache clear.
	/// </summary>
	public void CreateTableDownloadAfter()
	{
		bsSingleton<bsEffectUiManager>.Instance.Create();
	}

	/// <summary>
	/// Static shortcut from a string id to the strA0 field of that row. It dereferences the String
	/// table directly, so calling it before CreateRegident has run, or after Destroy, throws
	/// NullReferenceException.
	/// </summary>
	public static string GetString( int id )
	{
		// The id goes straight to the String table's Item lookup, so what an unknown id does is
		// decided by Item.
		return bsSingleton<gdTable>.Instance.String.Item( id ).strA0;
	}


	/// <summary>
	/// Loads the resident group. Each line passes true, so the table comes from the asset at the
	/// given path under a Resources folder. A path with no matching asset of that type leaves the
	/// property null.
	/// </summary>
	private void CreateRegidentTable()
	{
		// The order of these lines is the order in which each table's CopyFromLocal runs, starting
		// with ConstantProperty.
		ConstantProperty			= CreateTable<Table.ConstantPropertyTable>(true, "Table/ConstantPropertyTable");
		DialogData				= CreateTable<Table.DialogDataTable>(true, "Table/DialogDataTable");
		Description				= CreateTable<Table.DescriptionTable>(true, "Table/DescriptionTable");
		Marquee					= CreateTable<Table.MarqueeTable>(true, "Table/MarqueeTable");
		Name						= CreateTable<Table.NameTable>(true, "Table/NameTable");
		ResponseCode				= CreateTable<Table.ResponseCodeTable>(true, "Table/ResponseCodeTable");
		Resource					= CreateTable<Table.ResourceTable>(true, "Table/ResourceTable");
		SoundBGM					= CreateTable<Table.SoundBGMTable>(true, "Table/SoundBGMTable");
		SoundSE					= CreateTable<Table.SoundSETable>(true, "Table/SoundSETable");
		String					= CreateTable<Table.StringTable>(true, "Table/StringTable");
		APIData					= CreateTable<Table.APIDataTable>(true, "Table/APIDataTable");
		MasterInfo				= CreateTable<Table.MasterInfoTable>(true, "Table/MasterInfoTable");
		ViewSettings				= CreateTable<Table.ViewSettingsTable>(true, "Table/ViewSettingsTable");
		ViewResource				= CreateTable<Table.ViewResourceTable>(true, "Table/ViewResourceTable");
		AssetGroup				= CreateTable<Table.AssetGroupTable>(true, "Table/AssetGroupTable");
		EffUi						= CreateTable<Table.EffUiTable>(true, "Table/EffUiTable");
		DAtlasSection				= CreateTable<Table.DynamicAtlasSectionTable>(true, "Table/DynamicAtlasSectionTable");
		PresentComment			= CreateTable<Table.PresentCommentTable>(true, "Table/PresentCommentTable"); 
		QuestType				= CreateTable<Table.QuestTypeTable>(true, "Table/QuestTypeTable");
		HomeBG					= CreateTable<Table.HomeBackgroundTable>(true, "Table/HomeBackgroundTable");
		TutorialPopup			= CreateTable<Table.TutorialPopupTable>(true, "Table/TutorialPopupTable");
		TutorialPopupGroup		= CreateTable<Table.TutorialPopupGroupTable>(true, "Table/TutorialPopupGroupTable");
		TutorialReflection		= CreateTable<Table.TutorialPopupReflectionTable>(true, "Table/TutorialPopupReflectionTable");
		UnmaskedObject			= CreateTable<Table.UnmaskedObjectTable>(true, "Table/UnmaskedObjectTable");
		SkillAttribute			= CreateTable<Table.SkillAttributeTable>(true, "Table/SkillAttributeTable");
		GachaCategory			= CreateTable<Table.GachaCategoryTable>(true, "Table/GachaCategoryTable");
		Gacha					= CreateTable<Table.GachaTable>(true, "Table/GachaTable");
	}


	/// <summary>
	/// Builds the downloaded group. Each line passes false, so CreateTable makes a new blank
	/// instance and never reads the path string. The content comes only from the table's
	/// CopyFromLocal.
	/// </summary>
	private void CreateDownloadTable()
	{
		// Each line overwrites that table's previous instance, so a reference held elsewhere from
		// an earlier call still points at the old object.
		AchievementCondition		= CreateTable<Table.AchievementConditionTable>( false, "Table/AchievementConditionTable" );
		AchievementReward		= CreateTable<Table.AchievementRewardTable>( false, "Table/AchievementRewardTable" );
		Achievement				= CreateTable<Table.AchievementTable>( false, "Table/AchievementTable" );
		AICondition				= CreateTable<Table.AIConditionTable>(false, "Table/AIConditionTable");
		AISpecificAction			= CreateTable<Table.AISpecificActionTable>(false, "Table/AISpecificActionTable");
		Area						= CreateTable<Table.AreaTable>(false, "Table/AreaTable");
		AssetBundle				= CreateTable<Table.AssetBundleTable>(false, "Table/AssetBundleTable");
		AttackAttributeEffect	= CreateTable<Table.AttackAttributeEffectTable>(false, "Table/AttackAttributeEffectTable");
		EnemyBuffTolerant		= CreateTable<Table.EnemyBuffTolerantTable>(false, "Table/EnemyBuffTolerantTable");
		AttackAttribute			= CreateTable<Table.AttackAttributeTable>(false, "Table/AttackAttributeTable");
		Attribute				= CreateTable<Table.AttributeTable>(false, "Table/AttributeTable");
		BattleAvatar				= CreateTable<Table.BattleAvatarTable>(false, "Table/BattleAvatarTable");
		BattleBackGround			= CreateTable<Table.BattleBackGroundTable>(false, "Table/BattleBackGroundTable");
		BattleEffect				= CreateTable<Table.BattleEffectTable>(false, "Table/BattleEffectTable");
		BattlePosition			= CreateTable<Table.BattlePositionTable>(false, "Table/BattlePositionTable");
		Battle					= CreateTable<Table.BattleTable>(false, "Table/BattleTable");
		BattleWavePosition		= CreateTable<Table.BattleWavePositionTable>(false, "Table/BattleWavePositionTable");
		BattleWave				= CreateTable<Table.BattleWaveTable>(false, "Table/BattleWaveTable");
		Bloom					= CreateTable<Table.BloomTable>(false, "Table/BloomTable");
		BoostProduct				= CreateTable<Table.BoostProductTable>(false, "Table/BoostProductTable");
		Boost					= CreateTable<Table.BoostTable>(false, "Table/BoostTable");
		BuffEraseTiming			= CreateTable<Table.BuffEraseTimingTable>(false, "Table/BuffEraseTimingTable");
		BuffProcess				= CreateTable<Table.BuffProcessTable>(false, "Table/BuffProcessTable");
		Buff						= CreateTable<Table.BuffTable>(false, "Table/BuffTable");
		ButtonMenu				= CreateTable<Table.ButtonMenuTable>(false, "Table/ButtonMenuTable");
		CardAIAttackTrendChange	= CreateTable<Table.CardAIAttackTrendChangeTable>(false, "Table/CardAIAttackTrendChangeTable");
		CardAIAttackTrend		= CreateTable<Table.CardAIAttackTrendTable>(false, "Table/CardAIAttackTrendTable");
		CardAICardWeight			= CreateTable<Table.CardAICardWeightTable>(false, "Table/CardAICardWeightTable");
		CardAINoWeightChange		= CreateTable<Table.CardAINoWeightChangeTable>(false, "Table/CardAINoWeightChangeTable");
		CardAI					= CreateTable<Table.CardAITable>(false, "Table/CardAITable");
		CardSkill				= CreateTable<Table.CardSkillTable>(false, "Table/CardSkillTable");
		CardSkillEnemyAdd		= CreateTable<Table.CardSkillEnemyAddTable>(false, "Table/CardSkillEnemyAddTable");
		CharaEvolution			= CreateTable<Table.CharaEvolutionTable>(false, "Table/CharaEvolutionTable");
		CharaResourceSet			= CreateTable<Table.CharaResourceSetTable>(false, "Table/CharaResourceSetTable");
		Chara					= CreateTable<Table.CharaTable>(false, "Table/CharaTable");
		DeckDisk					= CreateTable<Table.DeckDiskTable>(false, "Table/DeckDiskTable");
		DeckSet					= CreateTable<Table.DeckSetTable>(false, "Table/DeckSetTable");
		DeckSkill				= CreateTable<Table.DeckSkillTable>(false, "Table/DeckSkillTable");
		DeckSkillEnemyAdd		= CreateTable<Table.DeckSkillEnemyAddTable>(false, "Table/DeckSkillEnemyAddTable");
		DynamicAtlas				= CreateTable<Table.DynamicAtlasTable>(false, "Table/DynamicAtlasTable");
		EnemyAdd					= CreateTable<Table.EnemyAddTable>(false, "Table/EnemyAddTable");
		EnemyAddUnit				= CreateTable<Table.EnemyAddUnitTable>(false, "Table/EnemyAddUnitTable");
		EnemyCardSkillAI			= CreateTable<Table.EnemyCardSkillAITable>(false, "Table/EnemyCardSkillAITable");
		EnemyCardSkill			= CreateTable<Table.EnemyCardSkillTable>(false, "Table/EnemyCardSkillTable");
		EnemyDeckSkillAI			= CreateTable<Table.EnemyDeckSkillAITable>(false, "Table/EnemyDeckSkillAITable");
		EnemyDeckSkill			= CreateTable<Table.EnemyDeckSkillTable>(false, "Table/EnemyDeckSkillTable");
		EnemyDeck				= CreateTable<Table.EnemyDeckTable>(false, "Table/EnemyDeckTable");
		Enemy					= CreateTable<Table.EnemyTable>(false, "Table/EnemyTable");
		EventBattle				= CreateTable<Table.EventBattleTable>(false, "Table/EventBattleTable");
		EventPointReward			= CreateTable<Table.EventPointRewardTable>(false, "Table/EventPointRewardTable");
		EventRankReward			= CreateTable<Table.EventRankRewardTable>(false, "Table/EventRankRewardTable");
		EventSet					= CreateTable<Table.EventSetTable>(false, "Table/EventSetTable");
		Fog						= CreateTable<Table.FogTable>(false, "Table/FogTable");
		HeatNumber				= CreateTable<Table.HeatNumberTable>(false, "Table/HeatNumberTable");
		HomeBanner				= CreateTable<Table.HomeBannerTable>(false, "Table/HomeBannerTable");
		ImageOffset				= CreateTable<Table.ImageOffsetTable>(false, "Table/ImageOffsetTable");
		Information				= CreateTable<Table.InformationTable>(false, "Table/InformationTable");
		Item						= CreateTable<Table.ItemTable>(false, "Table/ItemTable");
		LabelColor				= CreateTable<Table.LabelColorTable>(false, "Table/LabelColorTable");
		LeaderSkillAttack		= CreateTable<Table.LeaderSkillAttackTable>(false, "Table/LeaderSkillAttackTable");
		LeaderSkillDefence		= CreateTable<Table.LeaderSkillDefenceTable>(false, "Table/LeaderSkillDefenceTable");
		LeaderSkillParamUp		= CreateTable<Table.LeaderSkillParamUpTable>(false, "Table/LeaderSkillParamUpTable");
		LeaderSkillReraise		= CreateTable<Table.LeaderSkillReraiseTable>(false, "Table/LeaderSkillReraiseTable");
		LeaderSkillHPRecovered	= CreateTable<Table.LeaderSkillHPRecoveredTable>(false, "Table/LeaderSkillHPRecoveredTable");
		LeaderSkill				= CreateTable<Table.LeaderSkillTable>(false, "Table/LeaderSkillTable");
		LevelGrowthType			= CreateTable<Table.LevelGrowthTypeTable>(false, "Table/LevelGrowthTypeTable");
		LoginBonusGroup			= CreateTable<Table.LoginBonusGroupTable>(false, "Table/LoginBonusGroupTable");
		LoginBonus				= CreateTable<Table.LoginBonusTable>(false, "Table/LoginBonusTable");
		ParamGrowthType			= CreateTable<Table.ParamGrowthTypeTable>(false, "Table/ParamGrowthTypeTable");
		PlayerRank				= CreateTable<Table.PlayerRankTable>(false, "Table/PlayerRankTable");
		QuestCondition			= CreateTable<Table.QuestConditionTable>(false, "Table/QuestConditionTable");
		QuestReward				= CreateTable<Table.QuestRewardTable>(false, "Table/QuestRewardTable");
		QuestStepReward			= CreateTable<Table.QuestStepRewardTable>(false, "Table/QuestStepRewardTable");
		Quest					= CreateTable<Table.QuestTable>(false, "Table/QuestTable");
		Rarity					= CreateTable<Table.RarityTable>(false, "Table/RarityTable");
		SkillProcess				= CreateTable<Table.SkillProcessTable>(false, "Table/SkillProcessTable");
		SkillTargetType			= CreateTable<Table.SkillTargetTypeTable>(false, "Table/SkillTargetTypeTable");
		SkillTiming				= CreateTable<Table.SkillTimingTable>(false, "Table/SkillTimingTable");
		SkillType				= CreateTable<Table.SkillTypeTable>(false, "Table/SkillTypeTable");
		StoryScenario			= CreateTable<Table.StoryScenarioTable>(false, "Table/StoryScenarioTable");
		Story					= CreateTable<Table.StoryTable>(false, "Table/StoryTable");
		Vignetting				= CreateTable<Table.VignettingTable>(false, "Table/VignettingTable");
		World					= CreateTable<Table.WorldTable>(false, "Table/WorldTable");
		WebView					= CreateTable<Table.WebViewTable>(false, "Table/WebViewTable");
		SkillLevelUpProbability	= CreateTable<Table.SkillLevelUpProbabilityTable>(false, "Table/SkillLevelUpProbabilityTable");
		WebTexture				= CreateTable<Table.WebTextureTable>(false, "Table/WebTextureTable");
		TimeSchedule				= CreateTable<Table.TimeScheduleTable>(false, "Table/TimeScheduleTable");
	}


	/// <summary>
	/// Creates or loads one table and runs its CopyFromLocal. The regident flag picks the source:
	/// true loads the asset at path with Resources.Load, and false creates a blank instance of T.
	/// The table is returned even when CopyFromLocal failed, so the caller may get a table whose
	/// contents were never copied in.
	/// </summary>
	private T CreateTable<T>( bool regident, string path ) where T : ScriptableObject
	{
		T newTable = null;
		
		// レジデントテーブルは専用の生成ルーチン側でDownloadとレジデントに分けて管理
		if (regident) {
			// The as cast turns a missing asset, or one of a different type, into null. That null
			// is returned as it is, and CopyFromLocal is skipped.
			newTable = LoadPackage( path ) as T;
		} else {
			// Gives a new blank instance on every call; earlier instances are not reused.
			newTable = ScriptableObject.CreateInstance<T>();
		}

		if ( newTable != null ) {
			try {
				// The method is looked up by name at run time on the concrete type. Any table type
				// works here as long as it declares a public method named CopyFromLocal.
				Type mytype = newTable.GetType();
				MethodInfo mi = mytype.GetMethod( "CopyFromLocal" );
				// The empty argument array means CopyFromLocal must take no parameters, or Invoke
				// throws. If GetMethod found nothing, mi is null and this line throws
				// NullReferenceException. If there are several overloads, GetMethod throws
				// AmbiguousMatchException. The catch below logs each of these.
				mi.Invoke( newTable, new object[] {} );
			} catch( Exception e ) {
				// Exceptions thrown inside CopyFromLocal arrive here wrapped in
				// TargetInvocationException, so e.Message is the wrapper's text, not the inner
				// cause. The table type's full name is logged so the failing table can be found.
				NativeLog.nPrintE( "#METHOD# tableName:[" + newTable.GetType().FullName + "] methodName:[CopyFromLocal]" + e.Message );
			}
		}
		// This is null only when a resident asset failed to load. A download table is returned
		// non-null even after a failed copy.
		return newTable;
	}


	/// <summary>
	/// Resources.Load takes the path relative to a Resources folder, without a file extension, and
	/// returns null when nothing is found there.
	/// </summary>
	private static UnityEngine.Object LoadPackage( string path )
	{
		return Resources.Load( path );
	}


	private static UnityEngine.Object LoadDownload( string path )
	{
		return null;
	}
}
