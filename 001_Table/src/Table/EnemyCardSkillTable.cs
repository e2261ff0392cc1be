//--------------------------------------------------------------
//
//		!modify Table_Master/EnemyCardSkillTable
//
//--------------------------------------------------------------
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


namespace Table
{
public sealed partial class eEnemyCardSkillTable
{
		/// <summary>
		/// Each getter returns its own suffix plus one, so ENEMYCARDSKILL_4469 yields 4470 and
		/// ENEMYCARDSKILL_4554 yields 4555. They are static properties rather than const fields, so
		/// they cannot be used as switch case labels or attribute arguments, and each read is a
		/// method call.
		/// </summary>
		public static int ENEMYCARDSKILL_4469 { get { return 4470;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4470 { get { return 4471;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4471 { get { return 4472;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4472 { get { return 4473;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4473 { get { return 4474;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4474 { get { return 4475;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4475 { get { return 4476;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4476 { get { return 4477;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4477 { get { return 4478;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4478 { get { return 4479;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4479 { get { return 4480;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4480 { get { return 4481;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4481 { get { return 4482;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4482 { get { return 4483;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4483 { get { return 4484;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4484 { get { return 4485;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4485 { get { return 4486;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4486 { get { return 4487;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4487 { get { return 4488;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4488 { get { return 4489;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4489 { get { return 4490;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4490 { get { return 4491;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4491 { get { return 4492;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4492 { get { return 4493;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4493 { get { return 4494;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4494 { get { return 4495;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4495 { get { return 4496;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4496 { get { return 4497;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4497 { get { return 4498;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4498 { get { return 4499;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4499 { get { return 4500;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4500 { get { return 4501;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4501 { get { return 4502;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4502 { get { return 4503;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4503 { get { return 4504;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4504 { get { return 4505;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4505 { get { return 4506;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4506 { get { return 4507;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4507 { get { return 4508;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4508 { get { return 4509;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4509 { get { return 4510;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4510 { get { return 4511;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4511 { get { return 4512;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4512 { get { return 4513;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4513 { get { return 4514;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4514 { get { return 4515;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4515 { get { return 4516;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4516 { get { return 4517;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4517 { get { return 4518;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4518 { get { return 4519;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4519 { get { return 4520;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4520 { get { return 4521;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4521 { get { return 4522;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4522 { get { return 4523;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4523 { get { return 4524;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4524 { get { return 4525;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4525 { get { return 4526;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4526 { get { return 4527;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4527 { get { return 4528;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4528 { get { return 4529;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4529 { get { return 4530;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4530 { get { return 4531;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4531 { get { return 4532;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4532 { get { return 4533;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4533 { get { return 4534;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4534 { get { return 4535;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4535 { get { return 4536;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4536 { get { return 4537;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4537 { get { return 4538;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4538 { get { return 4539;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4539 { get { return 4540;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4540 { get { return 4541;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4541 { get { return 4542;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4542 { get { return 4543;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4543 { get { return 4544;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4544 { get { return 4545;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4545 { get { return 4546;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4546 { get { return 4547;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4547 { get { return 4548;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4548 { get { return 4549;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4549 { get { return 4550;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4550 { get { return 4551;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4551 { get { return 4552;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4552 { get { return 4553;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4553 { get { return 4554;}} //恋するインフェルノ
		public static int ENEMYCARDSKILL_4554 { get { return 4555;}} //恋するインフェルノ
		/// <summary>
		/// The label in the trailing comments changes at this point, but the numbering keeps the
		/// same suffix-plus-one rule: ENEMYCARDSKILL_4555 yields 4556.
		/// </summary>
		public static int ENEMYCARDSKILL_4555 { get { return 4556;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4556 { get { return 4557;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4557 { get { return 4558;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4558 { get { return 4559;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4559 { get { return 4560;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4560 { get { return 4561;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4561 { get { return 4562;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4562 { get { return 4563;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4563 { get { return 4564;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4564 { get { return 4565;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4565 { get { return 4566;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4566 { get { return 4567;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4567 { get { return 4568;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4568 { get { return 4569;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4569 { get { return 4570;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4570 { get { return 4571;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4571 { get { return 4572;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4572 { get { return 4573;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4573 { get { return 4574;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4574 { get { return 4575;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4575 { get { return 4576;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4576 { get { return 4577;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4577 { get { return 4578;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4578 { get { return 4579;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4579 { get { return 4580;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4580 { get { return 4581;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4581 { get { return 4582;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4582 { get { return 4583;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4583 { get { return 4584;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4584 { get { return 4585;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4585 { get { return 4586;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4586 { get { return 4587;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4587 { get { return 4588;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4588 { get { return 4589;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4589 { get { return 4590;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4590 { get { return 4591;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4591 { get { return 4592;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4592 { get { return 4593;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4593 { get { return 4594;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4594 { get { return 4595;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4595 { get { return 4596;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4596 { get { return 4597;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4597 { get { return 4598;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4598 { get { return 4599;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4599 { get { return 4600;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4600 { get { return 4601;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4601 { get { return 4602;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4602 { get { return 4603;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4603 { get { return 4604;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4604 { get { return 4605;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4605 { get { return 4606;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4606 { get { return 4607;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4607 { get { return 4608;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4608 { get { return 4609;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4609 { get { return 4610;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4610 { get { return 4611;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4611 { get { return 4612;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4612 { get { return 4613;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4613 { get { return 4614;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4614 { get { return 4615;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4615 { get { return 4616;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4616 { get { return 4617;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4617 { get { return 4618;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4618 { get { return 4619;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4619 { get { return 4620;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4620 { get { return 4621;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4621 { get { return 4622;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4622 { get { return 4623;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4623 { get { return 4624;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4624 { get { return 4625;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4625 { get { return 4626;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4626 { get { return 4627;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4627 { get { return 4628;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4628 { get { return 4629;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4629 { get { return 4630;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4630 { get { return 4631;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4631 { get { return 4632;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4632 { get { return 4633;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4633 { get { return 4634;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4634 { get { return 4635;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4635 { get { return 4636;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4636 { get { return 4637;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4637 { get { return 4638;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4638 { get { return 4639;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4639 { get { return 4640;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4640 { get { return 4641;}} //Ｓｏｌｉｄｏｒ
		public static int ENEMYCARDSKILL_4641 { get { return 4642;}} //Ｓｏｌｉｄｏｒ
		/// <summary>
		/// Last constant in this part: ENEMYCARDSKILL_4642 yields 4643, one below the fallback that
		/// MAX uses.
		/// </summary>
		public static int ENEMYCARDSKILL_4642 { get { return 4643;}} //Ｓｏｌｉｄｏｒ
		/// <summary>
		/// Computed afresh on every read and never cached. The result can therefore change once
		/// master data has been loaded.
		/// </summary>
		public static int MAX { get
			{
				int res=0;
				// Asks for the same Data type that CopyFromGDMaster uses. While master data is
				// present, MAX equals the row count that CopyFromGDMaster loops over.
				gdMasterParamList list = gdMasterData.GetParamList<Table.EnemyCardSkillTable.Data>();
				// When no master list is loaded, MAX falls back to 4644, which is one past the
				// highest value shown here (4643). Otherwise VirtualCount decides, and that count
				// need not equal 4644.
				if ( list== null ){ res = 4644;}
				else{ res = list.VirtualCount();}
				return res;
			}
		}
}


//mst_enemyカードスキルセット
public sealed class EnemyCardSkillTable : ScriptableObject
{
	/// <summary>
	/// Rows as stored in the ScriptableObject asset, which Unity serializes because the field is
	/// public. Only CopyFromLocal reads this list. Count, Item, GetList and EnumerateNum all read
	/// listParam instead.
	/// </summary>
	public List<ParamSeri> list = new List<ParamSeri>();

	/// <summary>
	/// Without [Serializable], Unity would not store the ParamSeri elements of the list in the
	/// asset.
	/// </summary>
	[System.Serializable]
	public class ParamSeri
	{
		/// <summary>
		/// KeyLabel and KeyReference are stored in the asset, but Copy does not carry them into
		/// Param, so they cannot be read at runtime through Param.
		/// </summary>
		public string KeyLabel;
		public string KeyReference;

		public int enemy_id;
		public int card_skill_id;
		public int skill_trigger_bit;
		public int invoke_flag;
		public int ai_group;
		/// <summary>
		/// The asset stores the delete flag as a one-element byte array. Copy collapses it into a
		/// single sbyte with Util.ConvByteArrayToSbyte, which is the form Data and Param expose.
		/// </summary>
		public byte[] delete_flg = new byte[1];
		public string update_date;
		public string insert_date;
		public int selfId;
	}

	/// <summary>
	/// Runtime row type. gdMasterData is queried with Data as its type argument, and delete_flg and
	/// selfId override members of ParamBase, so master data and this table share one row shape.
	/// </summary>
	public class Data : ParamBase
	{
		
		public Data(){}
		/// <summary>
		/// Copies every field through the Param getters. The two date strings therefore arrive
		/// already passed through Util.ConvProxyChar, because the Param getters apply it.
		/// </summary>
		public Data( Param p )
		{
		enemy_id = p.enemy_id;
		card_skill_id = p.card_skill_id;
		skill_trigger_bit = p.skill_trigger_bit;
		invoke_flag = p.invoke_flag;
		ai_group = p.ai_group;
		delete_flg = p.delete_flg;
		update_date = p.update_date;
		insert_date = p.insert_date;
		selfId = p.selfId;
		}
		virtual public int enemy_id{get;set;}
		virtual public int card_skill_id{get;set;}
		virtual public int skill_trigger_bit{get;set;}
		virtual public int invoke_flag{get;set;}
		virtual public int ai_group{get;set;}
		/// <summary>
		/// Here the flag is a single sbyte, while ParamSeri holds it as byte[].
		/// </summary>
		public override sbyte delete_flg{get;set;}
		virtual public string update_date{get;set;}
		virtual public string insert_date{get;set;}
		public override int selfId{get;set;}
	}


	/// <summary>
	/// Holds the rows all the read methods work on. Unity does not serialize it because it is
	/// private without [SerializeField]. It stays empty until CopyFromLocal or CopyFromGDMaster
	/// fills it.
	/// </summary>
	private List<Param> listParam = new List<Param>();


	/// <summary>
	/// File name of the asset, exposed read-only through AssetName.
	/// </summary>
	static private string assetName = "EnemyCardSkillTable.asset";
	static public string AssetName { get { return assetName;} }

	/// <summary>
	/// Read-only wrapper around one Data object. Every getter forwards to that object, so no values
	/// are copied into the Param itself.
	/// </summary>
	public class Param
	{
		public Data data;
		/// <summary>
		/// Casts the master item to Data and keeps that same instance. Later changes to the master
		/// item show through this Param.
		/// </summary>
		public Param( gdMasterParam<Data> src ){ data = (Data)src; }
		/// <summary>
		/// Starts from a Data with default values (0 and null), which Copy then fills field by
		/// field.
		/// </summary>
		public Param(){ data = new Data(); }
		/// <summary>
		/// Shares p's Data instead of duplicating it, so both Params always report the same values.
		/// </summary>
		public Param( Param p ){ data = p.data; }
	virtual public int enemy_id{get{ return data.enemy_id; }}
	virtual public int card_skill_id{get{ return data.card_skill_id; }}
	virtual public int skill_trigger_bit{get{ return data.skill_trigger_bit; }}
	virtual public int invoke_flag{get{ return data.invoke_flag; }}
	virtual public int ai_group{get{ return data.ai_group; }}
	virtual public sbyte delete_flg{get{ return data.delete_flg; }}
	/// <summary>
	/// Util.ConvProxyChar runs on every read. Rows loaded through Copy already had it applied once
	/// at load time, and those results pass through it again here.
	/// </summary>
	virtual public string update_date{get{ return Util.ConvProxyChar(data.update_date); }}
	virtual public string insert_date{get{ return Util.ConvProxyChar(data.insert_date); }}
	virtual public int selfId{get{ return data.selfId; }}
    /// <summary>
    /// Lets callers write if (p) as a null test. This is useful after Item, which returns null for
    /// a bad index.
    /// </summary>
    static public implicit operator bool ( Param b ) { return ( null == b ) ? false : true; } // for can use if()
	}

	/// <summary>
	/// Turns one serialized row into a new Param backed by a new Data. Each field is copied by
	/// value, except the flag and date conversions done through Util.
	/// </summary>
	private Param Copy(ParamSeri i){ Param p = new Param();
		p.data.enemy_id = i.enemy_id;
		p.data.card_skill_id = i.card_skill_id;
		p.data.skill_trigger_bit = i.skill_trigger_bit;
		p.data.invoke_flag = i.invoke_flag;
		p.data.ai_group = i.ai_group;
		p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.selfId = i.selfId;
		return p;
	}

	/// <summary>
	/// Returns 0 until one of the CopyFrom methods has filled listParam.
	/// </summary>
	public int Count()
	{
		return listParam.Count;
	}

	/// <summary>
	/// Valid indexes run from 0 to Count() - 1. For example, with 3 rows, index 3 or -1 logs an
	/// error and returns null instead of throwing, so check the result with the implicit bool
	/// before use.
	/// </summary>
	public Param Item(int index)
	{
		if ( index<0 ||  listParam.Count<=index ){
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		}
		return listParam[index];
	}

	/// <summary>
	/// Returns the internal list itself, not a copy. Adding or removing entries changes the table
	/// for every caller until the next CopyFrom call clears it.
	/// </summary>
	public List<Param> GetList()
	{
		return listParam;
	}

	/// <summary>
	/// Lazy iterator over listParam. If a CopyFrom method clears or refills the list mid-iteration,
	/// the List enumerator throws InvalidOperationException.
	/// </summary>
	public IEnumerable<Param> EnumerateNum()
	{
		foreach(var data in listParam){ yield return data; }
	}

	/// <summary>
	/// Rebuilds listParam from the serialized asset rows, keeping their order.
	/// </summary>
	public void CopyFromLocal()
	{
		// Only a null list stops the load, and it leaves the previous listParam untouched. An
		// empty list gets past this check and ends with listParam empty after the Clear.
		if ( list == null ){
			NativeLog.nPrintW("CopyFromLocal list null or empty." );
			return;
		}
		// Clearing first makes a repeated call replace the rows instead of appending duplicates.
		listParam.Clear();
		foreach( var i in list )
		{
			listParam.Add( Copy( i ) );
		}
	}

	/// <summary>
	/// Rebuilds listParam from master data so that position i in listParam matches master index i.
	/// </summary>
	public void CopyFromGDMaster()
	{
		gdMasterParamList param = gdMasterData.GetParamList<Data>();
		// The list is used only to confirm that master data exists. The rows themselves are read
		// one by one through MasterItem.
		List<Data> data = (List<Data>)gdMasterData.GetList<Data>();
		// If either source is missing, the method warns and keeps whatever listParam already held.
		if( data == null || param == null ){
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null." );
			return;
		}

		listParam.Clear();
		// The loop bound is the same VirtualCount that MAX returns while master data is loaded.
		for ( int i = 0,length=param.VirtualCount(); i < length; i++ )
		{
			Data value = (Data)gdMasterData.MasterItem<Data>( i );
			// A missing entry becomes a placeholder, so later rows do not shift. For example, with
			// VirtualCount 5 and index 2 missing, listParam still holds 5 rows, and row 2 has
			// selfId 2, delete_flg 1, zero ints and null dates.
			if( value == null ){
				value = new Data();
				value.selfId = i;
				value.delete_flg = 1;
			}
			// The value is cast to gdMasterParam<Data> only to pick the Param constructor, which
			// casts it back to Data and keeps that instance.
			listParam.Add( new Param( (gdMasterParam<Data>)value ) );
			
		}
	}


	/// <summary>
	/// Reloads the shared table held by the gdTable singleton. It does nothing when that
	/// singleton's EnemyCardSkill is null.
	/// </summary>
	static public void CopyFromGDMasterStatic()
	{
	    if( bsSingleton<gdTable>.Instance.EnemyCardSkill != null )
	    {
		    bsSingleton<gdTable>.Instance.EnemyCardSkill.CopyFromGDMaster();
		}	 
	}
}
}
