/*
 * Gives a list of names fixed integer values through static read-only properties. The values rise
 * by one in declaration order, from 436 to 854. No fields, constructors or shared state are
 * involved: each getter returns only its own literal, so the properties can be read in any order
 * and any number of times, and the results never change at run time. Names that share a stem and
 * differ by a trailing counter or suffix sit in adjacent runs, which is what makes the worked
 * offsets in the comments below hold.
 */
namespace Table
{
	public sealed partial class eResourceTable
	{
	/// <summary>
	/// This is the first value in the run, 436. Each later declaration returns one more than the
	/// one before it, up to the last getter.
	/// </summary>
	public static int btl_eff_hit104_006s
	{
		// These are computed properties, not const fields: nothing is stored, and the literal is
		// returned on each call. By C# rules these values are therefore not compile-time
		// constants, so they cannot be used as switch case labels, attribute arguments or default
		// parameter values. Code in other assemblies reads the current literal at run time instead
		// of copying it into its own build.
		get
		{
			return 436;
		}
	}
	/// <summary>
	/// The hit105 run holds six names, ending _001s to _006s. The value is 436 plus the counter, so
	/// hit105_001s gives 437 and hit105_006s gives 442, right after hit104_006s at 436.
	/// </summary>
	public static int btl_eff_hit105_001s
	{
		get
		{
			return 437;
		}
	}
	public static int btl_eff_hit105_002s
	{
		get
		{
			return 438;
		}
	}
	public static int btl_eff_hit105_003s
	{
		get
		{
			return 439;
		}
	}
	public static int btl_eff_hit105_004s
	{
		get
		{
			return 440;
		}
	}
	public static int btl_eff_hit105_005s
	{
		get
		{
			return 441;
		}
	}
	public static int btl_eff_hit105_006s
	{
		get
		{
			return 442;
		}
	}
	/// <summary>
	/// hit201 to hit205 follow as five runs of six. For hit20G_00k the value is 442 + 6 × (G − 1) +
	/// k; for example, hit203_004s gives 442 + 12 + 4 = 458, which matches its getter.
	/// </summary>
	public static int btl_eff_hit201_001s
	{
		get
		{
			return 443;
		}
	}
	public static int btl_eff_hit201_002s
	{
		get
		{
			return 444;
		}
	}
	public static int btl_eff_hit201_003s
	{
		get
		{
			return 445;
		}
	}
	public static int btl_eff_hit201_004s
	{
		get
		{
			return 446;
		}
	}
	public static int btl_eff_hit201_005s
	{
		get
		{
			return 447;
		}
	}
	public static int btl_eff_hit201_006s
	{
		get
		{
			return 448;
		}
	}
	/// <summary>
	/// hit202 starts at 449, one past hit201_006s at 448, so adjacent runs meet with no gap between
	/// them.
	/// </summary>
	public static int btl_eff_hit202_001s
	{
		get
		{
			return 449;
		}
	}
	public static int btl_eff_hit202_002s
	{
		get
		{
			return 450;
		}
	}
	public static int btl_eff_hit202_003s
	{
		get
		{
			return 451;
		}
	}
	public static int btl_eff_hit202_004s
	{
		get
		{
			return 452;
		}
	}
	public static int btl_eff_hit202_005s
	{
		get
		{
			return 453;
		}
	}
	public static int btl_eff_hit202_006s
	{
		get
		{
			return 454;
		}
	}
	public static int btl_eff_hit203_001s
	{
		get
		{
			return 455;
		}
	}
	public static int btl_eff_hit203_002s
	{
		get
		{
			return 456;
		}
	}
	public static int btl_eff_hit203_003s
	{
		get
		{
			return 457;
		}
	}
	public static int btl_eff_hit203_004s
	{
		get
		{
			return 458;
		}
	}
	public static int btl_eff_hit203_005s
	{
		get
		{
			return 459;
		}
	}
	public static int btl_eff_hit203_006s
	{
		get
		{
			return 460;
		}
	}
	/// <summary>
	/// With G = 4 the formula gives 442 + 18 + 1 = 461 for hit204_001s, and the run ends at 466 for
	/// _006s.
	/// </summary>
	public static int btl_eff_hit204_001s
	{
		get
		{
			return 461;
		}
	}
	public static int btl_eff_hit204_002s
	{
		get
		{
			return 462;
		}
	}
	public static int btl_eff_hit204_003s
	{
		get
		{
			return 463;
		}
	}
	public static int btl_eff_hit204_004s
	{
		get
		{
			return 464;
		}
	}
	public static int btl_eff_hit204_005s
	{
		get
		{
			return 465;
		}
	}
	public static int btl_eff_hit204_006s
	{
		get
		{
			return 466;
		}
	}
	/// <summary>
	/// hit205_006s at 472 closes the 200-series runs, and the next value, 473, begins hit301.
	/// </summary>
	public static int btl_eff_hit205_001s
	{
		get
		{
			return 467;
		}
	}
	public static int btl_eff_hit205_002s
	{
		get
		{
			return 468;
		}
	}
	public static int btl_eff_hit205_003s
	{
		get
		{
			return 469;
		}
	}
	public static int btl_eff_hit205_004s
	{
		get
		{
			return 470;
		}
	}
	public static int btl_eff_hit205_005s
	{
		get
		{
			return 471;
		}
	}
	public static int btl_eff_hit205_006s
	{
		get
		{
			return 472;
		}
	}
	/// <summary>
	/// The hit301 to hit305 runs repeat the six-per-stem layout from 473: hit30G_00k equals 472 + 6
	/// × (G − 1) + k, so hit305_006s is 472 + 24 + 6 = 502.
	/// </summary>
	public static int btl_eff_hit301_001s
	{
		get
		{
			return 473;
		}
	}
	public static int btl_eff_hit301_002s
	{
		get
		{
			return 474;
		}
	}
	public static int btl_eff_hit301_003s
	{
		get
		{
			return 475;
		}
	}
	public static int btl_eff_hit301_004s
	{
		get
		{
			return 476;
		}
	}
	public static int btl_eff_hit301_005s
	{
		get
		{
			return 477;
		}
	}
	public static int btl_eff_hit301_006s
	{
		get
		{
			return 478;
		}
	}
	public static int btl_eff_hit302_001s
	{
		get
		{
			return 479;
		}
	}
	public static int btl_eff_hit302_002s
	{
		get
		{
			return 480;
		}
	}
	public static int btl_eff_hit302_003s
	{
		get
		{
			return 481;
		}
	}
	public static int btl_eff_hit302_004s
	{
		get
		{
			return 482;
		}
	}
	public static int btl_eff_hit302_005s
	{
		get
		{
			return 483;
		}
	}
	public static int btl_eff_hit302_006s
	{
		get
		{
			return 484;
		}
	}
	/// <summary>
	/// By the same formula, hit303_001s is 472 + 12 + 1 = 485 and hit303_006s is 490.
	/// </summary>
	public static int btl_eff_hit303_001s
	{
		get
		{
			return 485;
		}
	}
	public static int btl_eff_hit303_002s
	{
		get
		{
			return 486;
		}
	}
	public static int btl_eff_hit303_003s
	{
		get
		{
			return 487;
		}
	}
	public static int btl_eff_hit303_004s
	{
		get
		{
			return 488;
		}
	}
	public static int btl_eff_hit303_005s
	{
		get
		{
			return 489;
		}
	}
	public static int btl_eff_hit303_006s
	{
		get
		{
			return 490;
		}
	}
	public static int btl_eff_hit304_001s
	{
		get
		{
			return 491;
		}
	}
	public static int btl_eff_hit304_002s
	{
		get
		{
			return 492;
		}
	}
	public static int btl_eff_hit304_003s
	{
		get
		{
			return 493;
		}
	}
	public static int btl_eff_hit304_004s
	{
		get
		{
			return 494;
		}
	}
	public static int btl_eff_hit304_005s
	{
		get
		{
			return 495;
		}
	}
	public static int btl_eff_hit304_006s
	{
		get
		{
			return 496;
		}
	}
	public static int btl_eff_hit305_001s
	{
		get
		{
			return 497;
		}
	}
	public static int btl_eff_hit305_002s
	{
		get
		{
			return 498;
		}
	}
	public static int btl_eff_hit305_003s
	{
		get
		{
			return 499;
		}
	}
	public static int btl_eff_hit305_004s
	{
		get
		{
			return 500;
		}
	}
	public static int btl_eff_hit305_005s
	{
		get
		{
			return 501;
		}
	}
	public static int btl_eff_hit305_006s
	{
		get
		{
			return 502;
		}
	}
	/// <summary>
	/// hit_ex01s stands alone at 503 with no counter siblings, so the six-per-stem arithmetic above
	/// does not extend to it.
	/// </summary>
	public static int btl_eff_hit_ex01s
	{
		get
		{
			return 503;
		}
	}
	/// <summary>
	/// skl1_001s, skl201_001s and skl202_001s take one value each, 504 to 506.
	/// </summary>
	public static int btl_eff_skl1_001s
	{
		get
		{
			return 504;
		}
	}
	public static int btl_eff_skl201_001s
	{
		get
		{
			return 505;
		}
	}
	public static int btl_eff_skl202_001s
	{
		get
		{
			return 506;
		}
	}
	/// <summary>
	/// skl203 is the only six-member skl run: skl203_00k is 506 + k, giving 507 for _001s and 512
	/// for _006s.
	/// </summary>
	public static int btl_eff_skl203_001s
	{
		get
		{
			return 507;
		}
	}
	public static int btl_eff_skl203_002s
	{
		get
		{
			return 508;
		}
	}
	public static int btl_eff_skl203_003s
	{
		get
		{
			return 509;
		}
	}
	public static int btl_eff_skl203_004s
	{
		get
		{
			return 510;
		}
	}
	public static int btl_eff_skl203_005s
	{
		get
		{
			return 511;
		}
	}
	public static int btl_eff_skl203_006s
	{
		get
		{
			return 512;
		}
	}
	/// <summary>
	/// skl204s, skl205s and skl206s have no counter and take 513, 514 and 515. They are followed by
	/// skl207_001s at 516 and skl208_001s at 517.
	/// </summary>
	public static int btl_eff_skl204s
	{
		get
		{
			return 513;
		}
	}
	public static int btl_eff_skl205s
	{
		get
		{
			return 514;
		}
	}
	public static int btl_eff_skl206s
	{
		get
		{
			return 515;
		}
	}
	public static int btl_eff_skl207_001s
	{
		get
		{
			return 516;
		}
	}
	public static int btl_eff_skl208_001s
	{
		get
		{
			return 517;
		}
	}
	/// <summary>
	/// skl301_001s at 518 and skl302_001s at 519 are single entries. The digits inside a name are
	/// not its value or an offset to it.
	/// </summary>
	public static int btl_eff_skl301_001s
	{
		get
		{
			return 518;
		}
	}
	public static int btl_eff_skl302_001s
	{
		get
		{
			return 519;
		}
	}
	/// <summary>
	/// The act names fill 520 to 529: two act01 entries, three act02 entries, then act03s to
	/// act07s. For those last five, actNs equals 522 + N, so act05s is 527.
	/// </summary>
	public static int btl_eff_act01_001s
	{
		get
		{
			return 520;
		}
	}
	public static int btl_eff_act01_002s
	{
		get
		{
			return 521;
		}
	}
	public static int btl_eff_act02_001s
	{
		get
		{
			return 522;
		}
	}
	public static int btl_eff_act02_002s
	{
		get
		{
			return 523;
		}
	}
	public static int btl_eff_act02_003s
	{
		get
		{
			return 524;
		}
	}
	public static int btl_eff_act03s
	{
		get
		{
			return 525;
		}
	}
	public static int btl_eff_act04s
	{
		get
		{
			return 526;
		}
	}
	public static int btl_eff_act05s
	{
		get
		{
			return 527;
		}
	}
	public static int btl_eff_act06s
	{
		get
		{
			return 528;
		}
	}
	public static int btl_eff_act07s
	{
		get
		{
			return 529;
		}
	}
	/// <summary>
	/// These names end in a bare digit instead of _00Ns. drp01 has two entries (530, 531), drp02_k
	/// equals 531 + k (532 to 535), and drp03_k equals 535 + k (536 to 539).
	/// </summary>
	public static int btl_eff_drp01_1
	{
		get
		{
			return 530;
		}
	}
	public static int btl_eff_drp01_2
	{
		get
		{
			return 531;
		}
	}
	public static int btl_eff_drp02_1
	{
		get
		{
			return 532;
		}
	}
	public static int btl_eff_drp02_2
	{
		get
		{
			return 533;
		}
	}
	public static int btl_eff_drp02_3
	{
		get
		{
			return 534;
		}
	}
	public static int btl_eff_drp02_4
	{
		get
		{
			return 535;
		}
	}
	public static int btl_eff_drp03_1
	{
		get
		{
			return 536;
		}
	}
	public static int btl_eff_drp03_2
	{
		get
		{
			return 537;
		}
	}
	public static int btl_eff_drp03_3
	{
		get
		{
			return 538;
		}
	}
	public static int btl_eff_drp03_4
	{
		get
		{
			return 539;
		}
	}
	/// <summary>
	/// sp001 to sp008 take 540 to 547, so spN equals 539 + N. sp101 then takes 548 directly: the
	/// name jumps from 008 to 101, but the value rises by only one.
	/// </summary>
	public static int btl_eff_sp001
	{
		get
		{
			return 540;
		}
	}
	public static int btl_eff_sp002
	{
		get
		{
			return 541;
		}
	}
	public static int btl_eff_sp003
	{
		get
		{
			return 542;
		}
	}
	public static int btl_eff_sp004
	{
		get
		{
			return 543;
		}
	}
	public static int btl_eff_sp005
	{
		get
		{
			return 544;
		}
	}
	public static int btl_eff_sp006
	{
		get
		{
			return 545;
		}
	}
	public static int btl_eff_sp007
	{
		get
		{
			return 546;
		}
	}
	public static int btl_eff_sp008
	{
		get
		{
			return 547;
		}
	}
	public static int btl_eff_sp101
	{
		get
		{
			return 548;
		}
	}
	/// <summary>
	/// sp_hit_00Ns equals 548 + N, giving 549 to 556, and sp_hit_101s follows at 557.
	/// </summary>
	public static int btl_eff_sp_hit_001s
	{
		get
		{
			return 549;
		}
	}
	public static int btl_eff_sp_hit_002s
	{
		get
		{
			return 550;
		}
	}
	public static int btl_eff_sp_hit_003s
	{
		get
		{
			return 551;
		}
	}
	public static int btl_eff_sp_hit_004s
	{
		get
		{
			return 552;
		}
	}
	public static int btl_eff_sp_hit_005s
	{
		get
		{
			return 553;
		}
	}
	public static int btl_eff_sp_hit_006s
	{
		get
		{
			return 554;
		}
	}
	public static int btl_eff_sp_hit_007s
	{
		get
		{
			return 555;
		}
	}
	public static int btl_eff_sp_hit_008s
	{
		get
		{
			return 556;
		}
	}
	public static int btl_eff_sp_hit_101s
	{
		get
		{
			return 557;
		}
	}
	/// <summary>
	/// fld06 takes 558 on its own, between the sp_hit run and the pst run.
	/// </summary>
	public static int btl_eff_fld06
	{
		get
		{
			return 558;
		}
	}
	/// <summary>
	/// pstN equals 558 + N for N from 1 to 5, so pst1 is 559 and pst5 is 563.
	/// </summary>
	public static int btl_eff_pst1
	{
		get
		{
			return 559;
		}
	}
	public static int btl_eff_pst2
	{
		get
		{
			return 560;
		}
	}
	public static int btl_eff_pst3
	{
		get
		{
			return 561;
		}
	}
	public static int btl_eff_pst4
	{
		get
		{
			return 562;
		}
	}
	public static int btl_eff_pst5
	{
		get
		{
			return 563;
		}
	}
	/// <summary>
	/// g_000 to g_004 take 564 to 568, then s_000 takes 569 and m_000 takes 570. The g, s and m
	/// stems each restart their own counter while the value keeps climbing.
	/// </summary>
	public static int btl_map_g_000
	{
		get
		{
			return 564;
		}
	}
	public static int btl_map_g_001
	{
		get
		{
			return 565;
		}
	}
	public static int btl_map_g_002
	{
		get
		{
			return 566;
		}
	}
	public static int btl_map_g_003
	{
		get
		{
			return 567;
		}
	}
	public static int btl_map_g_004
	{
		get
		{
			return 568;
		}
	}
	public static int btl_map_s_000
	{
		get
		{
			return 569;
		}
	}
	public static int btl_map_m_000
	{
		get
		{
			return 570;
		}
	}
	/// <summary>
	/// The two cam_group names take 571 and 572.
	/// </summary>
	public static int btl_cam_group_pve
	{
		get
		{
			return 571;
		}
	}
	public static int btl_cam_group_gve
	{
		get
		{
			return 572;
		}
	}
	/// <summary>
	/// home at 573 continues the sequence with no gap, so a change of name prefix does not start a
	/// new numbering range.
	/// </summary>
	public static int home
	{
		get
		{
			return 573;
		}
	}
	public static int CharaInfoWin_provisional
	{
		get
		{
			return 574;
		}
	}
	public static int dialog
	{
		get
		{
			return 575;
		}
	}
	public static int ui_cmn_base
	{
		get
		{
			return 576;
		}
	}
	public static int add_btn_ic
	{
		get
		{
			return 577;
		}
	}
	public static int ui_cmn_title_win
	{
		get
		{
			return 578;
		}
	}
	public static int ui_bg
	{
		get
		{
			return 579;
		}
	}
	/// <summary>
	/// menu_btn_parts_null (580) is declared and numbered before menu_btn_parts (581). Values
	/// follow declaration order, not alphabetical order or name length.
	/// </summary>
	public static int menu_btn_parts_null
	{
		get
		{
			return 580;
		}
	}
	public static int menu_btn_parts
	{
		get
		{
			return 581;
		}
	}
	public static int ui_cmn_menu_btn_list
	{
		get
		{
			return 582;
		}
	}
	public static int ui_cmn_list
	{
		get
		{
			return 583;
		}
	}
	public static int ui_cmn_sub_title_win
	{
		get
		{
			return 584;
		}
	}
	/// <summary>
	/// Here the plain name comes first: cmn_list_parts at 585, then _00 at 586, _01 at 587 and
	/// _null last at 588. This places _null the opposite way from menu_btn_parts above.
	/// </summary>
	public static int cmn_list_parts
	{
		get
		{
			return 585;
		}
	}
	public static int cmn_list_parts_00
	{
		get
		{
			return 586;
		}
	}
	public static int cmn_list_parts_01
	{
		get
		{
			return 587;
		}
	}
	public static int cmn_list_parts_null
	{
		get
		{
			return 588;
		}
	}
	public static int unit_ic_forcus_cur
	{
		get
		{
			return 589;
		}
	}
	/// <summary>
	/// status at 590 and status_levelup at 643 share a stem but are far apart, so a name's value
	/// cannot be inferred from similarly named entries.
	/// </summary>
	public static int status
	{
		get
		{
			return 590;
		}
	}
	public static int ui_cmn_unit_list
	{
		get
		{
			return 591;
		}
	}
	public static int unit_list_sort_dialog
	{
		get
		{
			return 592;
		}
	}
	/// <summary>
	/// unit_ic_parts_null at 593 again comes before unit_ic_parts at 594.
	/// </summary>
	public static int unit_ic_parts_null
	{
		get
		{
			return 593;
		}
	}
	public static int unit_ic_parts
	{
		get
		{
			return 594;
		}
	}
	public static int friend_search
	{
		get
		{
			return 595;
		}
	}
	/// <summary>
	/// bottom_menu is 596 and bottom_menu_shop is 602, with six unrelated values between them.
	/// </summary>
	public static int bottom_menu
	{
		get
		{
			return 596;
		}
	}
	public static int ui_cmn_page_win
	{
		get
		{
			return 597;
		}
	}
	public static int item_list
	{
		get
		{
			return 598;
		}
	}
	public static int ui_shop_list
	{
		get
		{
			return 599;
		}
	}
	/// <summary>
	/// shop_list_parts_00 and _01 take 600 and 601, directly after ui_shop_list at 599.
	/// </summary>
	public static int shop_list_parts_00
	{
		get
		{
			return 600;
		}
	}
	public static int shop_list_parts_01
	{
		get
		{
			return 601;
		}
	}
	public static int bottom_menu_shop
	{
		get
		{
			return 602;
		}
	}
	public static int story_scenario
	{
		get
		{
			return 603;
		}
	}
	public static int age_dialog
	{
		get
		{
			return 604;
		}
	}
	public static int ui_cmn_input
	{
		get
		{
			return 605;
		}
	}
	/// <summary>
	/// C# identifiers are case-sensitive, so menu_PlayerData, Download, NowLoading and the other
	/// mixed-case names must be written exactly as declared; for example, download would not
	/// resolve to 619.
	/// </summary>
	public static int menu_PlayerData
	{
		get
		{
			return 606;
		}
	}
	public static int menu_changeData
	{
		get
		{
			return 607;
		}
	}
	/// <summary>
	/// web_view_dialog00 and web_view_dialog01 take 608 and 609, so the two-digit suffix adds to
	/// 608.
	/// </summary>
	public static int web_view_dialog00
	{
		get
		{
			return 608;
		}
	}
	public static int web_view_dialog01
	{
		get
		{
			return 609;
		}
	}
	public static int login_bonus_dialog
	{
		get
		{
			return 610;
		}
	}
	public static int option_dialog
	{
		get
		{
			return 611;
		}
	}
	public static int levelup_txt
	{
		get
		{
			return 612;
		}
	}
	public static int rankup_txt
	{
		get
		{
			return 613;
		}
	}
	public static int menu_changeModel
	{
		get
		{
			return 614;
		}
	}
	public static int title_modelchange_dialog
	{
		get
		{
			return 615;
		}
	}
	public static int dialog_bk
	{
		get
		{
			return 616;
		}
	}
	public static int chatword_btn_parts
	{
		get
		{
			return 617;
		}
	}
	public static int cennecting
	{
		get
		{
			return 618;
		}
	}
	public static int Download
	{
		get
		{
			return 619;
		}
	}
	public static int load_icn
	{
		get
		{
			return 620;
		}
	}
	public static int NowLoading
	{
		get
		{
			return 621;
		}
	}
	public static int deck_btn_saeled_parts
	{
		get
		{
			return 622;
		}
	}
	public static int deck_edit
	{
		get
		{
			return 623;
		}
	}
	public static int deck_panel_parts
	{
		get
		{
			return 624;
		}
	}
	public static int deck_unit_ic_parts
	{
		get
		{
			return 625;
		}
	}
	/// <summary>
	/// deck_status_winNN equals 625 + NN, giving 626 to 628 for 01 to 03.
	/// </summary>
	public static int deck_status_win01
	{
		get
		{
			return 626;
		}
	}
	public static int deck_status_win02
	{
		get
		{
			return 627;
		}
	}
	public static int deck_status_win03
	{
		get
		{
			return 628;
		}
	}
	public static int deck_edit_dialog
	{
		get
		{
			return 629;
		}
	}
	public static int seal_release_dialog
	{
		get
		{
			return 630;
		}
	}
	public static int deck_unlock
	{
		get
		{
			return 631;
		}
	}
	/// <summary>
	/// battle_result at 632 is followed by five result_ entries, 633 to 637.
	/// </summary>
	public static int battle_result
	{
		get
		{
			return 632;
		}
	}
	public static int result_item_ic_parts
	{
		get
		{
			return 633;
		}
	}
	public static int result_item_win_parts_null
	{
		get
		{
			return 634;
		}
	}
	public static int result_tbox_ic_parts
	{
		get
		{
			return 635;
		}
	}
	public static int result_unit_ic_parts
	{
		get
		{
			return 636;
		}
	}
	public static int result_ic_parts
	{
		get
		{
			return 637;
		}
	}
	/// <summary>
	/// reward_dialog is 638 while reward_dialog_01 is 682; a shared stem does not put the two next
	/// to each other.
	/// </summary>
	public static int reward_dialog
	{
		get
		{
			return 638;
		}
	}
	/// <summary>
	/// unit_enhance, its two anim variants and unit_evolve_anim take 639 to 642.
	/// </summary>
	public static int unit_enhance
	{
		get
		{
			return 639;
		}
	}
	public static int unit_enhance_anim
	{
		get
		{
			return 640;
		}
	}
	public static int unit_enhance_anim_status
	{
		get
		{
			return 641;
		}
	}
	public static int unit_evolve_anim
	{
		get
		{
			return 642;
		}
	}
	public static int status_levelup
	{
		get
		{
			return 643;
		}
	}
	/// <summary>
	/// The gacha names run from gacha at 644 to gacha_anim_open_SSR at 660, seventeen consecutive
	/// values.
	/// </summary>
	public static int gacha
	{
		get
		{
			return 644;
		}
	}
	public static int gacha_parts_box
	{
		get
		{
			return 645;
		}
	}
	public static int gacha_parts_consept
	{
		get
		{
			return 646;
		}
	}
	public static int gacha_parts_event
	{
		get
		{
			return 647;
		}
	}
	public static int gacha_parts_friend
	{
		get
		{
			return 648;
		}
	}
	public static int gacha_parts_stepup
	{
		get
		{
			return 649;
		}
	}
	public static int gacha_result
	{
		get
		{
			return 650;
		}
	}
	public static int gacha_parts_null_top
	{
		get
		{
			return 651;
		}
	}
	public static int gacha_parts_null_bottom
	{
		get
		{
			return 652;
		}
	}
	public static int gacha_anim_single
	{
		get
		{
			return 653;
		}
	}
	public static int gacha_anim_animator
	{
		get
		{
			return 654;
		}
	}
	public static int gacha_anim_10
	{
		get
		{
			return 655;
		}
	}
	public static int gacha_anim_chance_single
	{
		get
		{
			return 656;
		}
	}
	public static int gacha_anim_chance_multi
	{
		get
		{
			return 657;
		}
	}
	/// <summary>
	/// open_R, open_SR and open_SSR take 658, 659 and 660 in declaration order.
	/// </summary>
	public static int gacha_anim_open_R
	{
		get
		{
			return 658;
		}
	}
	public static int gacha_anim_open_SR
	{
		get
		{
			return 659;
		}
	}
	public static int gacha_anim_open_SSR
	{
		get
		{
			return 660;
		}
	}
	public static int scenario_config
	{
		get
		{
			return 661;
		}
	}
	public static int senario_test000_00
	{
		get
		{
			return 662;
		}
	}
	public static int senario_test000_01
	{
		get
		{
			return 663;
		}
	}
	/// <summary>
	/// story_bg_00 and story_bg_01 take 664 and 665, right before quest at 666.
	/// </summary>
	public static int story_bg_00
	{
		get
		{
			return 664;
		}
	}
	public static int story_bg_01
	{
		get
		{
			return 665;
		}
	}
	public static int quest
	{
		get
		{
			return 666;
		}
	}
	public static int quest_list
	{
		get
		{
			return 667;
		}
	}
	public static int quest_event
	{
		get
		{
			return 668;
		}
	}
	/// <summary>
	/// The list-part names take 669 to 674, with each _null entry one past its partner; for
	/// example, quest_list00_parts is 670 and quest_list00_parts_null is 671.
	/// </summary>
	public static int quest_area_stage_list00_parts
	{
		get
		{
			return 669;
		}
	}
	public static int quest_list00_parts
	{
		get
		{
			return 670;
		}
	}
	public static int quest_list00_parts_null
	{
		get
		{
			return 671;
		}
	}
	public static int quest_list01_parts
	{
		get
		{
			return 672;
		}
	}
	public static int quest_list01_parts_null
	{
		get
		{
			return 673;
		}
	}
	public static int quest_list02_parts
	{
		get
		{
			return 674;
		}
	}
	public static int quest_boost_popup
	{
		get
		{
			return 675;
		}
	}
	public static int quest_Clear
	{
		get
		{
			return 676;
		}
	}
	public static int quest_event_list00_parts
	{
		get
		{
			return 677;
		}
	}
	public static int quest_event_list00_parts_null
	{
		get
		{
			return 678;
		}
	}
	public static int quest_bottom_event_point_win
	{
		get
		{
			return 679;
		}
	}
	public static int quest_details
	{
		get
		{
			return 680;
		}
	}
	public static int quest_details_sp
	{
		get
		{
			return 681;
		}
	}
	public static int reward_dialog_01
	{
		get
		{
			return 682;
		}
	}
	/// <summary>
	/// deck_base_panelNN equals 683 + NN for NN from 00 to 04, so panel03 is 686.
	/// </summary>
	public static int deck_base_panel00
	{
		get
		{
			return 683;
		}
	}
	public static int deck_base_panel01
	{
		get
		{
			return 684;
		}
	}
	public static int deck_base_panel02
	{
		get
		{
			return 685;
		}
	}
	public static int deck_base_panel03
	{
		get
		{
			return 686;
		}
	}
	public static int deck_base_panel04
	{
		get
		{
			return 687;
		}
	}
	/// <summary>
	/// quest_n_icNN equals 688 + NN, giving 688 to 690 for 00 to 02.
	/// </summary>
	public static int quest_n_ic00
	{
		get
		{
			return 688;
		}
	}
	public static int quest_n_ic01
	{
		get
		{
			return 689;
		}
	}
	public static int quest_n_ic02
	{
		get
		{
			return 690;
		}
	}
	/// <summary>
	/// quest_sp_icNN equals 691 + NN over eleven entries, so ic00 is 691 and ic10 is 701.
	/// </summary>
	public static int quest_sp_ic00
	{
		get
		{
			return 691;
		}
	}
	public static int quest_sp_ic01
	{
		get
		{
			return 692;
		}
	}
	public static int quest_sp_ic02
	{
		get
		{
			return 693;
		}
	}
	public static int quest_sp_ic03
	{
		get
		{
			return 694;
		}
	}
	public static int quest_sp_ic04
	{
		get
		{
			return 695;
		}
	}
	public static int quest_sp_ic05
	{
		get
		{
			return 696;
		}
	}
	public static int quest_sp_ic06
	{
		get
		{
			return 697;
		}
	}
	public static int quest_sp_ic07
	{
		get
		{
			return 698;
		}
	}
	public static int quest_sp_ic08
	{
		get
		{
			return 699;
		}
	}
	public static int quest_sp_ic09
	{
		get
		{
			return 700;
		}
	}
	public static int quest_sp_ic10
	{
		get
		{
			return 701;
		}
	}
	/// <summary>
	/// event_cg_dummy00 and 01 take 702 and 703.
	/// </summary>
	public static int event_cg_dummy00
	{
		get
		{
			return 702;
		}
	}
	public static int event_cg_dummy01
	{
		get
		{
			return 703;
		}
	}
	/// <summary>
	/// gacya_banner_dummyNN equals 704 + NN (704 to 707), and home_banner_NN then equals 708 + NN
	/// (708 to 710).
	/// </summary>
	public static int gacya_banner_dummy00
	{
		get
		{
			return 704;
		}
	}
	public static int gacya_banner_dummy01
	{
		get
		{
			return 705;
		}
	}
	public static int gacya_banner_dummy02
	{
		get
		{
			return 706;
		}
	}
	public static int gacya_banner_dummy03
	{
		get
		{
			return 707;
		}
	}
	public static int home_banner_00
	{
		get
		{
			return 708;
		}
	}
	public static int home_banner_01
	{
		get
		{
			return 709;
		}
	}
	public static int home_banner_02
	{
		get
		{
			return 710;
		}
	}
	/// <summary>
	/// The logbo banners take 711 and 712. quest_list_banner_dummy at 713 and the two
	/// quest_list_event_tex_dummy names at 714 and 715 end the run before the five-per-stem blocks.
	/// </summary>
	public static int logbo_banner_dummy00
	{
		get
		{
			return 711;
		}
	}
	public static int logbo_banner_dummy01
	{
		get
		{
			return 712;
		}
	}
	public static int quest_list_banner_dummy
	{
		get
		{
			return 713;
		}
	}
	public static int quest_list_event_tex_dummy00
	{
		get
		{
			return 714;
		}
	}
	public static int quest_list_event_tex_dummy01
	{
		get
		{
			return 715;
		}
	}
	/// <summary>
	/// From 716 the names come in blocks of five that share a stem, with the suffixes in the same
	/// order: _icon, _card, _tex3d, _tex2d_f, _tex2d_b. Block k (0 for empty) starts at 716 + 5k,
	/// so _card is start + 1 and _tex2d_b is start + 4.
	/// </summary>
	public static int empty_icon
	{
		get
		{
			return 716;
		}
	}
	public static int empty_card
	{
		get
		{
			return 717;
		}
	}
	public static int empty_tex3d
	{
		get
		{
			return 718;
		}
	}
	public static int empty_tex2d_f
	{
		get
		{
			return 719;
		}
	}
	public static int empty_tex2d_b
	{
		get
		{
			return 720;
		}
	}
	/// <summary>
	/// swordman_m_000 is block 1: 716 + 5 = 721 for _icon, up to 725 for _tex2d_b.
	/// </summary>
	public static int swordman_m_000_icon
	{
		get
		{
			return 721;
		}
	}
	public static int swordman_m_000_card
	{
		get
		{
			return 722;
		}
	}
	public static int swordman_m_000_tex3d
	{
		get
		{
			return 723;
		}
	}
	public static int swordman_m_000_tex2d_f
	{
		get
		{
			return 724;
		}
	}
	public static int swordman_m_000_tex2d_b
	{
		get
		{
			return 725;
		}
	}
	public static int warrior_f_000_icon
	{
		get
		{
			return 726;
		}
	}
	public static int warrior_f_000_card
	{
		get
		{
			return 727;
		}
	}
	public static int warrior_f_000_tex3d
	{
		get
		{
			return 728;
		}
	}
	public static int warrior_f_000_tex2d_f
	{
		get
		{
			return 729;
		}
	}
	public static int warrior_f_000_tex2d_b
	{
		get
		{
			return 730;
		}
	}
	/// <summary>
	/// wind_dragon_000 is block 3, so its _icon is 716 + 15 = 731 and its _tex2d_f is 731 + 3 =
	/// 734.
	/// </summary>
	public static int wind_dragon_000_icon
	{
		get
		{
			return 731;
		}
	}
	public static int wind_dragon_000_card
	{
		get
		{
			return 732;
		}
	}
	public static int wind_dragon_000_tex3d
	{
		get
		{
			return 733;
		}
	}
	public static int wind_dragon_000_tex2d_f
	{
		get
		{
			return 734;
		}
	}
	public static int wind_dragon_000_tex2d_b
	{
		get
		{
			return 735;
		}
	}
	public static int dark_dragon_000_icon
	{
		get
		{
			return 736;
		}
	}
	public static int dark_dragon_000_card
	{
		get
		{
			return 737;
		}
	}
	public static int dark_dragon_000_tex3d
	{
		get
		{
			return 738;
		}
	}
	public static int dark_dragon_000_tex2d_f
	{
		get
		{
			return 739;
		}
	}
	public static int dark_dragon_000_tex2d_b
	{
		get
		{
			return 740;
		}
	}
	/// <summary>
	/// The size-dummy stems continue the same blocks: s_size_dummy_000 at 741, s_size_dummy_001 at
	/// 746, l_size_dummy_000 at 751, xl_size_dummy_000 at 756 and xl_size_dummy_001 at 761.
	/// </summary>
	public static int s_size_dummy_000_icon
	{
		get
		{
			return 741;
		}
	}
	public static int s_size_dummy_000_card
	{
		get
		{
			return 742;
		}
	}
	public static int s_size_dummy_000_tex3d
	{
		get
		{
			return 743;
		}
	}
	public static int s_size_dummy_000_tex2d_f
	{
		get
		{
			return 744;
		}
	}
	public static int s_size_dummy_000_tex2d_b
	{
		get
		{
			return 745;
		}
	}
	public static int s_size_dummy_001_icon
	{
		get
		{
			return 746;
		}
	}
	public static int s_size_dummy_001_card
	{
		get
		{
			return 747;
		}
	}
	public static int s_size_dummy_001_tex3d
	{
		get
		{
			return 748;
		}
	}
	public static int s_size_dummy_001_tex2d_f
	{
		get
		{
			return 749;
		}
	}
	public static int s_size_dummy_001_tex2d_b
	{
		get
		{
			return 750;
		}
	}
	public static int l_size_dummy_000_icon
	{
		get
		{
			return 751;
		}
	}
	public static int l_size_dummy_000_card
	{
		get
		{
			return 752;
		}
	}
	public static int l_size_dummy_000_tex3d
	{
		get
		{
			return 753;
		}
	}
	public static int l_size_dummy_000_tex2d_f
	{
		get
		{
			return 754;
		}
	}
	public static int l_size_dummy_000_tex2d_b
	{
		get
		{
			return 755;
		}
	}
	public static int xl_size_dummy_000_icon
	{
		get
		{
			return 756;
		}
	}
	public static int xl_size_dummy_000_card
	{
		get
		{
			return 757;
		}
	}
	public static int xl_size_dummy_000_tex3d
	{
		get
		{
			return 758;
		}
	}
	public static int xl_size_dummy_000_tex2d_f
	{
		get
		{
			return 759;
		}
	}
	public static int xl_size_dummy_000_tex2d_b
	{
		get
		{
			return 760;
		}
	}
	public static int xl_size_dummy_001_icon
	{
		get
		{
			return 761;
		}
	}
	public static int xl_size_dummy_001_card
	{
		get
		{
			return 762;
		}
	}
	public static int xl_size_dummy_001_tex3d
	{
		get
		{
			return 763;
		}
	}
	public static int xl_size_dummy_001_tex2d_f
	{
		get
		{
			return 764;
		}
	}
	/// <summary>
	/// xl_size_dummy_001_tex2d_b, at 761 + 4 = 765, ends the blocks that use the
	/// _icon/_card/_tex3d/_tex2d_f/_tex2d_b suffixes.
	/// </summary>
	public static int xl_size_dummy_001_tex2d_b
	{
		get
		{
			return 765;
		}
	}
	/// <summary>
	/// The chr names keep five values per number but use a different pattern: ic_chr_NNNN,
	/// card_chr_NNNN, chrNNNN, uichrNNNNf, uichrNNNNb. Number N starts at 766 + 5 × (N − 1), so
	/// ic_chr_0001 is 766 and uichr0001b is 770.
	/// </summary>
	public static int ic_chr_0001
	{
		get
		{
			return 766;
		}
	}
	public static int card_chr_0001
	{
		get
		{
			return 767;
		}
	}
	public static int chr0001
	{
		get
		{
			return 768;
		}
	}
	public static int uichr0001f
	{
		get
		{
			return 769;
		}
	}
	public static int uichr0001b
	{
		get
		{
			return 770;
		}
	}
	public static int ic_chr_0002
	{
		get
		{
			return 771;
		}
	}
	public static int card_chr_0002
	{
		get
		{
			return 772;
		}
	}
	public static int chr0002
	{
		get
		{
			return 773;
		}
	}
	public static int uichr0002f
	{
		get
		{
			return 774;
		}
	}
	public static int uichr0002b
	{
		get
		{
			return 775;
		}
	}
	public static int ic_chr_0003
	{
		get
		{
			return 776;
		}
	}
	public static int card_chr_0003
	{
		get
		{
			return 777;
		}
	}
	public static int chr0003
	{
		get
		{
			return 778;
		}
	}
	public static int uichr0003f
	{
		get
		{
			return 779;
		}
	}
	public static int uichr0003b
	{
		get
		{
			return 780;
		}
	}
	public static int ic_chr_0004
	{
		get
		{
			return 781;
		}
	}
	public static int card_chr_0004
	{
		get
		{
			return 782;
		}
	}
	public static int chr0004
	{
		get
		{
			return 783;
		}
	}
	public static int uichr0004f
	{
		get
		{
			return 784;
		}
	}
	public static int uichr0004b
	{
		get
		{
			return 785;
		}
	}
	/// <summary>
	/// For N = 5 the formula gives 766 + 20 = 786 for ic_chr_0005, and chr0005, third in its block,
	/// is 788.
	/// </summary>
	public static int ic_chr_0005
	{
		get
		{
			return 786;
		}
	}
	public static int card_chr_0005
	{
		get
		{
			return 787;
		}
	}
	public static int chr0005
	{
		get
		{
			return 788;
		}
	}
	public static int uichr0005f
	{
		get
		{
			return 789;
		}
	}
	public static int uichr0005b
	{
		get
		{
			return 790;
		}
	}
	public static int ic_chr_0006
	{
		get
		{
			return 791;
		}
	}
	public static int card_chr_0006
	{
		get
		{
			return 792;
		}
	}
	public static int chr0006
	{
		get
		{
			return 793;
		}
	}
	public static int uichr0006f
	{
		get
		{
			return 794;
		}
	}
	public static int uichr0006b
	{
		get
		{
			return 795;
		}
	}
	public static int ic_chr_0007
	{
		get
		{
			return 796;
		}
	}
	public static int card_chr_0007
	{
		get
		{
			return 797;
		}
	}
	public static int chr0007
	{
		get
		{
			return 798;
		}
	}
	public static int uichr0007f
	{
		get
		{
			return 799;
		}
	}
	public static int uichr0007b
	{
		get
		{
			return 800;
		}
	}
	public static int ic_chr_0008
	{
		get
		{
			return 801;
		}
	}
	public static int card_chr_0008
	{
		get
		{
			return 802;
		}
	}
	public static int chr0008
	{
		get
		{
			return 803;
		}
	}
	public static int uichr0008f
	{
		get
		{
			return 804;
		}
	}
	public static int uichr0008b
	{
		get
		{
			return 805;
		}
	}
	public static int ic_chr_0009
	{
		get
		{
			return 806;
		}
	}
	public static int card_chr_0009
	{
		get
		{
			return 807;
		}
	}
	public static int chr0009
	{
		get
		{
			return 808;
		}
	}
	public static int uichr0009f
	{
		get
		{
			return 809;
		}
	}
	public static int uichr0009b
	{
		get
		{
			return 810;
		}
	}
	/// <summary>
	/// N = 10 starts at 766 + 45 = 811, and uichr0010b in the fifth slot is 815.
	/// </summary>
	public static int ic_chr_0010
	{
		get
		{
			return 811;
		}
	}
	public static int card_chr_0010
	{
		get
		{
			return 812;
		}
	}
	public static int chr0010
	{
		get
		{
			return 813;
		}
	}
	public static int uichr0010f
	{
		get
		{
			return 814;
		}
	}
	public static int uichr0010b
	{
		get
		{
			return 815;
		}
	}
	public static int ic_chr_0011
	{
		get
		{
			return 816;
		}
	}
	public static int card_chr_0011
	{
		get
		{
			return 817;
		}
	}
	public static int chr0011
	{
		get
		{
			return 818;
		}
	}
	public static int uichr0011f
	{
		get
		{
			return 819;
		}
	}
	public static int uichr0011b
	{
		get
		{
			return 820;
		}
	}
	public static int ic_chr_0012
	{
		get
		{
			return 821;
		}
	}
	public static int card_chr_0012
	{
		get
		{
			return 822;
		}
	}
	public static int chr0012
	{
		get
		{
			return 823;
		}
	}
	public static int uichr0012f
	{
		get
		{
			return 824;
		}
	}
	public static int uichr0012b
	{
		get
		{
			return 825;
		}
	}
	public static int ic_chr_0013
	{
		get
		{
			return 826;
		}
	}
	public static int card_chr_0013
	{
		get
		{
			return 827;
		}
	}
	public static int chr0013
	{
		get
		{
			return 828;
		}
	}
	public static int uichr0013f
	{
		get
		{
			return 829;
		}
	}
	public static int uichr0013b
	{
		get
		{
			return 830;
		}
	}
	public static int ic_chr_0014
	{
		get
		{
			return 831;
		}
	}
	public static int card_chr_0014
	{
		get
		{
			return 832;
		}
	}
	public static int chr0014
	{
		get
		{
			return 833;
		}
	}
	public static int uichr0014f
	{
		get
		{
			return 834;
		}
	}
	public static int uichr0014b
	{
		get
		{
			return 835;
		}
	}
	/// <summary>
	/// ic_chr_0015 is 766 + 70 = 836, and uichr0015f in the fourth slot is 839.
	/// </summary>
	public static int ic_chr_0015
	{
		get
		{
			return 836;
		}
	}
	public static int card_chr_0015
	{
		get
		{
			return 837;
		}
	}
	public static int chr0015
	{
		get
		{
			return 838;
		}
	}
	public static int uichr0015f
	{
		get
		{
			return 839;
		}
	}
	public static int uichr0015b
	{
		get
		{
			return 840;
		}
	}
	public static int ic_chr_0016
	{
		get
		{
			return 841;
		}
	}
	public static int card_chr_0016
	{
		get
		{
			return 842;
		}
	}
	public static int chr0016
	{
		get
		{
			return 843;
		}
	}
	public static int uichr0016f
	{
		get
		{
			return 844;
		}
	}
	public static int uichr0016b
	{
		get
		{
			return 845;
		}
	}
	public static int ic_chr_0017
	{
		get
		{
			return 846;
		}
	}
	public static int card_chr_0017
	{
		get
		{
			return 847;
		}
	}
	public static int chr0017
	{
		get
		{
			return 848;
		}
	}
	public static int uichr0017f
	{
		get
		{
			return 849;
		}
	}
	public static int uichr0017b
	{
		get
		{
			return 850;
		}
	}
	/// <summary>
	/// N = 18 starts at 766 + 85 = 851, so card_chr_0018 is 852 and chr0018 is 853.
	/// </summary>
	public static int ic_chr_0018
	{
		get
		{
			return 851;
		}
	}
	public static int card_chr_0018
	{
		get
		{
			return 852;
		}
	}
	public static int chr0018
	{
		get
		{
			return 853;
		}
	}
	/// <summary>
	/// uichr0018f returns 854, the highest value here and the upper bound in the path's
	/// Rows0436-0854 name.
	/// </summary>
	public static int uichr0018f
	{
		get
		{
			return 854;
		}
	}
	}
}
