/*
 * Gives fixed integers names. Every member is a static, get-only int property whose getter returns
 * a literal, so nothing here holds state, takes input or depends on the order of calls. The values
 * start at 322 with HUMAN_MINEVA_ALBOS_002_BINFO and rise by exactly one per property in
 * declaration order, ending at 635 with FEVNIR_AQUA_000_CUTIN. Entries whose names end in _BINFO
 * hold 322 to 428, and entries ending in _CUTIN hold 429 to 635. The numbers are typed literals,
 * not computed from a base or an index, so the run stays gap-free and duplicate-free only as long
 * as every edit keeps it that way by hand.
 */
namespace Table
{
    public sealed partial class eImageOffsetTable
    {
        /// <summary>
        /// Each entry is a property, not a const, so every read is a getter call at run time. A
        /// caller built against another assembly sees a changed number without being rebuilt. The
        /// flip side is that the value is not a constant expression: it cannot be a switch case
        /// label, an attribute argument or a default parameter value, and the compiler cannot fold
        /// it.
        /// </summary>
        public static int HUMAN_MINEVA_ALBOS_002_BINFO
        {
            get
            {
                // 322 is the lowest value in this declaration, and the numbering counts up from it
                // one step per property. The property declared n places after this one returns 322
                // + n. For example, MAP_NPC_000_BINFO sits 100 places later and returns 422.
                return 322;
            }
        }

        /// <summary>
        /// HUMAN_MINEVA_ALBOS appears here only with suffixes 002 and 003, at 322 and 323. From
        /// HUMAN_RYNXAO_LUX onward, the HUMAN_..._BINFO names come in runs of four with suffixes
        /// 000 to 003.
        /// </summary>
        public static int HUMAN_MINEVA_ALBOS_003_BINFO
        {
            get
            {
                return 323;
            }
        }

        /// <summary>
        /// HUMAN_RYNXAO_LUX fills 324 to 327 in suffix order. Within any four-entry HUMAN run, the
        /// value is the run's 000 value plus the suffix number, so the 003 entry here is 324 + 3 =
        /// 327.
        /// </summary>
        public static int HUMAN_RYNXAO_LUX_000_BINFO
        {
            get
            {
                return 324;
            }
        }

        public static int HUMAN_RYNXAO_LUX_001_BINFO
        {
            get
            {
                return 325;
            }
        }

        public static int HUMAN_RYNXAO_LUX_002_BINFO
        {
            get
            {
                return 326;
            }
        }

        public static int HUMAN_RYNXAO_LUX_003_BINFO
        {
            get
            {
                return 327;
            }
        }

        /// <summary>
        /// Each four-entry run's 000 value is four above the previous run's 000 value. CIALIOR_NOX
        /// starts at 328, four above RYNXAO_LUX at 324. Adding a fifth suffix to an earlier run
        /// would therefore push every later number up by one if the sequence is kept consecutive.
        /// </summary>
        public static int HUMAN_CIALIOR_NOX_000_BINFO
        {
            get
            {
                return 328;
            }
        }

        public static int HUMAN_CIALIOR_NOX_001_BINFO
        {
            get
            {
                return 329;
            }
        }

        public static int HUMAN_CIALIOR_NOX_002_BINFO
        {
            get
            {
                return 330;
            }
        }

        public static int HUMAN_CIALIOR_NOX_003_BINFO
        {
            get
            {
                return 331;
            }
        }

        /// <summary>
        /// CHRISTINE_IGNIS takes 332 to 335. Counting runs from RYNXAO_LUX as run 0, run k starts
        /// at 324 + 4k; CHRISTINE is run 2, giving 324 + 8 = 332.
        /// </summary>
        public static int HUMAN_CHRISTINE_IGNIS_000_BINFO
        {
            get
            {
                return 332;
            }
        }

        public static int HUMAN_CHRISTINE_IGNIS_001_BINFO
        {
            get
            {
                return 333;
            }
        }

        public static int HUMAN_CHRISTINE_IGNIS_002_BINFO
        {
            get
            {
                return 334;
            }
        }

        public static int HUMAN_CHRISTINE_IGNIS_003_BINFO
        {
            get
            {
                return 335;
            }
        }

        /// <summary>
        /// KUREHA_ALBOS is run 3 of the four-entry HUMAN runs, so it starts at 324 + 12 = 336 and
        /// its 002 entry returns 338.
        /// </summary>
        public static int HUMAN_KUREHA_ALBOS_000_BINFO
        {
            get
            {
                return 336;
            }
        }

        public static int HUMAN_KUREHA_ALBOS_001_BINFO
        {
            get
            {
                return 337;
            }
        }

        public static int HUMAN_KUREHA_ALBOS_002_BINFO
        {
            get
            {
                return 338;
            }
        }

        public static int HUMAN_KUREHA_ALBOS_003_BINFO
        {
            get
            {
                return 339;
            }
        }

        /// <summary>
        /// GHELHART_AQUA is run 4 and starts at 324 + 16 = 340. Its 001 entry is 341.
        /// </summary>
        public static int HUMAN_GHELHART_AQUA_000_BINFO
        {
            get
            {
                return 340;
            }
        }

        public static int HUMAN_GHELHART_AQUA_001_BINFO
        {
            get
            {
                return 341;
            }
        }

        public static int HUMAN_GHELHART_AQUA_002_BINFO
        {
            get
            {
                return 342;
            }
        }

        public static int HUMAN_GHELHART_AQUA_003_BINFO
        {
            get
            {
                return 343;
            }
        }

        /// <summary>
        /// FREDERIK_LUX is run 5 and spans 344 to 347.
        /// </summary>
        public static int HUMAN_FREDERIK_LUX_000_BINFO
        {
            get
            {
                return 344;
            }
        }

        public static int HUMAN_FREDERIK_LUX_001_BINFO
        {
            get
            {
                return 345;
            }
        }

        public static int HUMAN_FREDERIK_LUX_002_BINFO
        {
            get
            {
                return 346;
            }
        }

        public static int HUMAN_FREDERIK_LUX_003_BINFO
        {
            get
            {
                return 347;
            }
        }

        /// <summary>
        /// ROSEMARIA_NOX is run 6, spanning 348 to 351, and is the last four-entry HUMAN run. Its
        /// 003 entry, at 351, closes that stretch.
        /// </summary>
        public static int HUMAN_ROSEMARIA_NOX_000_BINFO
        {
            get
            {
                return 348;
            }
        }

        public static int HUMAN_ROSEMARIA_NOX_001_BINFO
        {
            get
            {
                return 349;
            }
        }

        public static int HUMAN_ROSEMARIA_NOX_002_BINFO
        {
            get
            {
                return 350;
            }
        }

        public static int HUMAN_ROSEMARIA_NOX_003_BINFO
        {
            get
            {
                return 351;
            }
        }

        /// <summary>
        /// From JORMUNGANDR_IGNIS onward, BINFO families mostly come as pairs, 000 then 001. Up to
        /// CHIMAERA_IGNIS, the k-th pair after this one starts at 352 + 2k, so every 000 value in
        /// that stretch is even. For example, SUCCUBUS_NOX is pair 4 and starts at 360.
        /// </summary>
        public static int JORMUNGANDR_IGNIS_000_BINFO
        {
            get
            {
                return 352;
            }
        }

        public static int JORMUNGANDR_IGNIS_001_BINFO
        {
            get
            {
                return 353;
            }
        }

        /// <summary>
        /// ECHIDNA_AQUA is pair 1 after JORMUNGANDR_IGNIS: 352 + 2 = 354 for 000 and 355 for 001.
        /// </summary>
        public static int ECHIDNA_AQUA_000_BINFO
        {
            get
            {
                return 354;
            }
        }

        public static int ECHIDNA_AQUA_001_BINFO
        {
            get
            {
                return 355;
            }
        }

        /// <summary>
        /// HECATONCHEIR_ALBOS is pair 2 and returns 356 and 357. A pair's 001 value is always its
        /// 000 value plus one.
        /// </summary>
        public static int HECATONCHEIR_ALBOS_000_BINFO
        {
            get
            {
                return 356;
            }
        }

        public static int HECATONCHEIR_ALBOS_001_BINFO
        {
            get
            {
                return 357;
            }
        }

        public static int BRYNHILDR_LUX_000_BINFO
        {
            get
            {
                return 358;
            }
        }

        public static int BRYNHILDR_LUX_001_BINFO
        {
            get
            {
                return 359;
            }
        }

        /// <summary>
        /// SUCCUBUS_NOX is pair 4, at 360 and 361. The next pair, HUMAN_CANDICE_IGNIS, continues at
        /// 362 with no gap between the non-HUMAN and HUMAN names.
        /// </summary>
        public static int SUCCUBUS_NOX_000_BINFO
        {
            get
            {
                return 360;
            }
        }

        public static int SUCCUBUS_NOX_001_BINFO
        {
            get
            {
                return 361;
            }
        }

        /// <summary>
        /// The HUMAN names from CANDICE_IGNIS to SERGIUS_LUX carry only 000 and 001 here, unlike
        /// the four-suffix HUMAN runs above. They keep the same pair rule: CANDICE is pair 5 and
        /// starts at 352 + 10 = 362.
        /// </summary>
        public static int HUMAN_CANDICE_IGNIS_000_BINFO
        {
            get
            {
                return 362;
            }
        }

        public static int HUMAN_CANDICE_IGNIS_001_BINFO
        {
            get
            {
                return 363;
            }
        }

        public static int HUMAN_ELVANO_AQUA_000_BINFO
        {
            get
            {
                return 364;
            }
        }

        public static int HUMAN_ELVANO_AQUA_001_BINFO
        {
            get
            {
                return 365;
            }
        }

        public static int HUMAN_ETRANGER_ALBOS_000_BINFO
        {
            get
            {
                return 366;
            }
        }

        public static int HUMAN_ETRANGER_ALBOS_001_BINFO
        {
            get
            {
                return 367;
            }
        }

        /// <summary>
        /// HUMAN_VALERIAN_LUX is pair 8: 352 + 16 = 368 for 000 and 369 for 001.
        /// </summary>
        public static int HUMAN_VALERIAN_LUX_000_BINFO
        {
            get
            {
                return 368;
            }
        }

        public static int HUMAN_VALERIAN_LUX_001_BINFO
        {
            get
            {
                return 369;
            }
        }

        public static int HUMAN_LYUDMILA_NOX_000_BINFO
        {
            get
            {
                return 370;
            }
        }

        public static int HUMAN_LYUDMILA_NOX_001_BINFO
        {
            get
            {
                return 371;
            }
        }

        public static int HUMAN_ANGELA_ALBOS_000_BINFO
        {
            get
            {
                return 372;
            }
        }

        public static int HUMAN_ANGELA_ALBOS_001_BINFO
        {
            get
            {
                return 373;
            }
        }

        /// <summary>
        /// HUMAN_SERGIUS_LUX is pair 11, at 374 and 375, and is the last HUMAN BINFO pair before
        /// the ANGEL_to_ARCH_ANGEL entries.
        /// </summary>
        public static int HUMAN_SERGIUS_LUX_000_BINFO
        {
            get
            {
                return 374;
            }
        }

        public static int HUMAN_SERGIUS_LUX_001_BINFO
        {
            get
            {
                return 375;
            }
        }

        /// <summary>
        /// ANGEL_to_ARCH_ANGEL_LUX appears here with suffixes 002 and 003 at 376 and 377. The same
        /// name with suffixes 000 and 001 is a _CUTIN entry at 565 and 566. One name family's
        /// values are therefore split across two distant ranges, and no offset links them.
        /// </summary>
        public static int ANGEL_to_ARCH_ANGEL_LUX_002_BINFO
        {
            get
            {
                return 376;
            }
        }

        public static int ANGEL_to_ARCH_ANGEL_LUX_003_BINFO
        {
            get
            {
                return 377;
            }
        }

        /// <summary>
        /// DAIMON_to_ARCH_DAIMON_NOX follows the same split: 002 and 003 here at 378 and 379, and
        /// 000 and 001 as _CUTIN entries at 587 and 588.
        /// </summary>
        public static int DAIMON_to_ARCH_DAIMON_NOX_002_BINFO
        {
            get
            {
                return 378;
            }
        }

        public static int DAIMON_to_ARCH_DAIMON_NOX_003_BINFO
        {
            get
            {
                return 379;
            }
        }

        /// <summary>
        /// SALAMANDER_IGNIS is pair 14 after JORMUNGANDR_IGNIS, counting the two ..._to_ARCH_...
        /// pairs. That gives 352 + 28 = 380.
        /// </summary>
        public static int SALAMANDER_IGNIS_000_BINFO
        {
            get
            {
                return 380;
            }
        }

        public static int SALAMANDER_IGNIS_001_BINFO
        {
            get
            {
                return 381;
            }
        }

        public static int VODJANOJ_AQUA_000_BINFO
        {
            get
            {
                return 382;
            }
        }

        public static int VODJANOJ_AQUA_001_BINFO
        {
            get
            {
                return 383;
            }
        }

        public static int MIMIC_ALBOS_000_BINFO
        {
            get
            {
                return 384;
            }
        }

        public static int MIMIC_ALBOS_001_BINFO
        {
            get
            {
                return 385;
            }
        }

        public static int CENTAURUS_LUX_000_BINFO
        {
            get
            {
                return 386;
            }
        }

        public static int CENTAURUS_LUX_001_BINFO
        {
            get
            {
                return 387;
            }
        }

        /// <summary>
        /// DEATH_NOX is pair 18: 352 + 36 = 388 for 000 and 389 for 001.
        /// </summary>
        public static int DEATH_NOX_000_BINFO
        {
            get
            {
                return 388;
            }
        }

        public static int DEATH_NOX_001_BINFO
        {
            get
            {
                return 389;
            }
        }

        /// <summary>
        /// CHIMAERA_IGNIS is pair 19 and starts at 390, the last pair start that fits the 352 + 2k
        /// rule.
        /// </summary>
        public static int CHIMAERA_IGNIS_000_BINFO
        {
            get
            {
                return 390;
            }
        }

        public static int CHIMAERA_IGNIS_001_BINFO
        {
            get
            {
                return 391;
            }
        }

        /// <summary>
        /// The AROUSAL entry directly follows its family's 001 entry, making CHIMAERA_IGNIS a
        /// three-entry family, 390 to 392. Every later number is one higher than a plain pair would
        /// leave it, so ENT_ALBOS_000 starts on the odd value 393.
        /// </summary>
        public static int CHIMAERA_IGNIS_AROUSAL_BINFO
        {
            get
            {
                return 392;
            }
        }

        /// <summary>
        /// ENT_ALBOS returns 393 and 394. Each pair start after an AROUSAL entry takes the opposite
        /// parity from pair starts before it.
        /// </summary>
        public static int ENT_ALBOS_000_BINFO
        {
            get
            {
                return 393;
            }
        }

        public static int ENT_ALBOS_001_BINFO
        {
            get
            {
                return 394;
            }
        }

        /// <summary>
        /// THUNDERBIRD_LUX is another three-entry family, 395 to 397, with AROUSAL last. After it
        /// the pair starts are even again: WEREWOLF_NOX_000 is 398.
        /// </summary>
        public static int THUNDERBIRD_LUX_000_BINFO
        {
            get
            {
                return 395;
            }
        }

        public static int THUNDERBIRD_LUX_001_BINFO
        {
            get
            {
                return 396;
            }
        }

        public static int THUNDERBIRD_LUX_AROUSAL_BINFO
        {
            get
            {
                return 397;
            }
        }

        public static int WEREWOLF_NOX_000_BINFO
        {
            get
            {
                return 398;
            }
        }

        public static int WEREWOLF_NOX_001_BINFO
        {
            get
            {
                return 399;
            }
        }

        /// <summary>
        /// WEREWOLF_NOX_AROUSAL, at 400, is the third AROUSAL entry in this file. It flips parity
        /// once more, so ASURA_IGNIS_000 is 401.
        /// </summary>
        public static int WEREWOLF_NOX_AROUSAL_BINFO
        {
            get
            {
                return 400;
            }
        }

        /// <summary>
        /// ASURA_IGNIS starts a stretch of plain pairs from 401. The j-th pair counted from here
        /// starts at 401 + 2j; for example, DULLAHAN_NOX is j = 4 and starts at 409.
        /// </summary>
        public static int ASURA_IGNIS_000_BINFO
        {
            get
            {
                return 401;
            }
        }

        public static int ASURA_IGNIS_001_BINFO
        {
            get
            {
                return 402;
            }
        }

        public static int CETUS_AQUA_000_BINFO
        {
            get
            {
                return 403;
            }
        }

        public static int CETUS_AQUA_001_BINFO
        {
            get
            {
                return 404;
            }
        }

        public static int GOLEM_ALBOS_000_BINFO
        {
            get
            {
                return 405;
            }
        }

        public static int GOLEM_ALBOS_001_BINFO
        {
            get
            {
                return 406;
            }
        }

        public static int KIRIN_LUX_000_BINFO
        {
            get
            {
                return 407;
            }
        }

        public static int KIRIN_LUX_001_BINFO
        {
            get
            {
                return 408;
            }
        }

        public static int DULLAHAN_NOX_000_BINFO
        {
            get
            {
                return 409;
            }
        }

        public static int DULLAHAN_NOX_001_BINFO
        {
            get
            {
                return 410;
            }
        }

        /// <summary>
        /// FENRIR_IGNIS is j = 5 in the stretch from ASURA_IGNIS: 401 + 10 = 411 for 000 and 412
        /// for 001.
        /// </summary>
        public static int FENRIR_IGNIS_000_BINFO
        {
            get
            {
                return 411;
            }
        }

        public static int FENRIR_IGNIS_001_BINFO
        {
            get
            {
                return 412;
            }
        }

        public static int GANESHA_AQUA_000_BINFO
        {
            get
            {
                return 413;
            }
        }

        public static int GANESHA_AQUA_001_BINFO
        {
            get
            {
                return 414;
            }
        }

        /// <summary>
        /// TYPHON_ALBOS is j = 7, so it starts at 401 + 14 = 415. Its AROUSAL entry at 417 is the
        /// fourth and last in this file, which puts RA_LUX_000 at 418.
        /// </summary>
        public static int TYPHON_ALBOS_000_BINFO
        {
            get
            {
                return 415;
            }
        }

        public static int TYPHON_ALBOS_001_BINFO
        {
            get
            {
                return 416;
            }
        }

        public static int TYPHON_ALBOS_AROUSAL_BINFO
        {
            get
            {
                return 417;
            }
        }

        public static int RA_LUX_000_BINFO
        {
            get
            {
                return 418;
            }
        }

        public static int RA_LUX_001_BINFO
        {
            get
            {
                return 419;
            }
        }

        /// <summary>
        /// BALOR_NOX, at 420 and 421, is the last two-entry BINFO family. Four AROUSAL entries lie
        /// between JORMUNGANDR_IGNIS_000 at 352 and this pair.
        /// </summary>
        public static int BALOR_NOX_000_BINFO
        {
            get
            {
                return 420;
            }
        }

        public static int BALOR_NOX_001_BINFO
        {
            get
            {
                return 421;
            }
        }

        /// <summary>
        /// MAP_NPC runs seven entries, suffixes 000 to 006, at 422 to 428. Each value is 422 plus
        /// the suffix, so 005 returns 427, and 006 returns 428, the highest _BINFO value.
        /// </summary>
        public static int MAP_NPC_000_BINFO
        {
            get
            {
                return 422;
            }
        }

        public static int MAP_NPC_001_BINFO
        {
            get
            {
                return 423;
            }
        }

        public static int MAP_NPC_002_BINFO
        {
            get
            {
                return 424;
            }
        }

        public static int MAP_NPC_003_BINFO
        {
            get
            {
                return 425;
            }
        }

        public static int MAP_NPC_004_BINFO
        {
            get
            {
                return 426;
            }
        }

        public static int MAP_NPC_005_BINFO
        {
            get
            {
                return 427;
            }
        }

        public static int MAP_NPC_006_BINFO
        {
            get
            {
                return 428;
            }
        }

        /// <summary>
        /// SWORDMAN_M_000_CUTIN, at 429, is the first _CUTIN entry. Within this declaration, a
        /// value from 429 to 635 belongs to a _CUTIN name and one from 322 to 428 to a _BINFO name.
        /// The first five _CUTIN entries, up to L_SIZE_DUMMY at 433, are single names with no
        /// IGNIS/AQUA/ALBOS/LUX/NOX variants.
        /// </summary>
        public static int SWORDMAN_M_000_CUTIN
        {
            get
            {
                return 429;
            }
        }

        public static int WARRIOR_F_000_CUTIN
        {
            get
            {
                return 430;
            }
        }

        public static int WIND_DRAGON_000_CUTIN
        {
            get
            {
                return 431;
            }
        }

        public static int DARK_DRAGON_000_CUTIN
        {
            get
            {
                return 432;
            }
        }

        public static int L_SIZE_DUMMY_000_CUTIN
        {
            get
            {
                return 433;
            }
        }

        /// <summary>
        /// From BUGBEAR to BEHOLDER, the _CUTIN names come in families of five, always ordered
        /// IGNIS, AQUA, ALBOS, LUX, NOX. Family f counted from BUGBEAR (f = 0) starts at 434 + 5f,
        /// and a variant adds its position 0 to 4. For example, BUGBEAR_NOX is 434 + 4 = 438.
        /// </summary>
        public static int BUGBEAR_IGNIS_000_CUTIN
        {
            get
            {
                return 434;
            }
        }

        public static int BUGBEAR_AQUA_000_CUTIN
        {
            get
            {
                return 435;
            }
        }

        public static int BUGBEAR_ALBOS_000_CUTIN
        {
            get
            {
                return 436;
            }
        }

        public static int BUGBEAR_LUX_000_CUTIN
        {
            get
            {
                return 437;
            }
        }

        public static int BUGBEAR_NOX_000_CUTIN
        {
            get
            {
                return 438;
            }
        }

        /// <summary>
        /// LUPUS is family 1 and starts at 434 + 5 = 439. LUPUS_LUX is 439 + 3 = 442.
        /// </summary>
        public static int LUPUS_IGNIS_000_CUTIN
        {
            get
            {
                return 439;
            }
        }

        public static int LUPUS_AQUA_000_CUTIN
        {
            get
            {
                return 440;
            }
        }

        public static int LUPUS_ALBOS_000_CUTIN
        {
            get
            {
                return 441;
            }
        }

        public static int LUPUS_LUX_000_CUTIN
        {
            get
            {
                return 442;
            }
        }

        public static int LUPUS_NOX_000_CUTIN
        {
            get
            {
                return 443;
            }
        }

        public static int SERPENTES_IGNIS_000_CUTIN
        {
            get
            {
                return 444;
            }
        }

        public static int SERPENTES_AQUA_000_CUTIN
        {
            get
            {
                return 445;
            }
        }

        public static int SERPENTES_ALBOS_000_CUTIN
        {
            get
            {
                return 446;
            }
        }

        public static int SERPENTES_LUX_000_CUTIN
        {
            get
            {
                return 447;
            }
        }

        public static int SERPENTES_NOX_000_CUTIN
        {
            get
            {
                return 448;
            }
        }

        /// <summary>
        /// LEMURES is family 3: 434 + 15 = 449 for IGNIS, running to NOX at 453.
        /// </summary>
        public static int LEMURES_IGNIS_000_CUTIN
        {
            get
            {
                return 449;
            }
        }

        public static int LEMURES_AQUA_000_CUTIN
        {
            get
            {
                return 450;
            }
        }

        public static int LEMURES_ALBOS_000_CUTIN
        {
            get
            {
                return 451;
            }
        }

        public static int LEMURES_LUX_000_CUTIN
        {
            get
            {
                return 452;
            }
        }

        public static int LEMURES_NOX_000_CUTIN
        {
            get
            {
                return 453;
            }
        }

        public static int LYNX_IGNIS_000_CUTIN
        {
            get
            {
                return 454;
            }
        }

        public static int LYNX_AQUA_000_CUTIN
        {
            get
            {
                return 455;
            }
        }

        public static int LYNX_ALBOS_000_CUTIN
        {
            get
            {
                return 456;
            }
        }

        public static int LYNX_LUX_000_CUTIN
        {
            get
            {
                return 457;
            }
        }

        public static int LYNX_NOX_000_CUTIN
        {
            get
            {
                return 458;
            }
        }

        public static int BOAR_IGNIS_000_CUTIN
        {
            get
            {
                return 459;
            }
        }

        public static int BOAR_AQUA_000_CUTIN
        {
            get
            {
                return 460;
            }
        }

        public static int BOAR_ALBOS_000_CUTIN
        {
            get
            {
                return 461;
            }
        }

        public static int BOAR_LUX_000_CUTIN
        {
            get
            {
                return 462;
            }
        }

        public static int BOAR_NOX_000_CUTIN
        {
            get
            {
                return 463;
            }
        }

        /// <summary>
        /// SKELETON is family 6, so SKELETON_IGNIS is 434 + 30 = 464 and SKELETON_ALBOS is 466.
        /// </summary>
        public static int SKELETON_IGNIS_000_CUTIN
        {
            get
            {
                return 464;
            }
        }

        public static int SKELETON_AQUA_000_CUTIN
        {
            get
            {
                return 465;
            }
        }

        public static int SKELETON_ALBOS_000_CUTIN
        {
            get
            {
                return 466;
            }
        }

        public static int SKELETON_LUX_000_CUTIN
        {
            get
            {
                return 467;
            }
        }

        public static int SKELETON_NOX_000_CUTIN
        {
            get
            {
                return 468;
            }
        }

        public static int SCORPIONES_IGNIS_000_CUTIN
        {
            get
            {
                return 469;
            }
        }

        public static int SCORPIONES_AQUA_000_CUTIN
        {
            get
            {
                return 470;
            }
        }

        public static int SCORPIONES_ALBOS_000_CUTIN
        {
            get
            {
                return 471;
            }
        }

        public static int SCORPIONES_LUX_000_CUTIN
        {
            get
            {
                return 472;
            }
        }

        public static int SCORPIONES_NOX_000_CUTIN
        {
            get
            {
                return 473;
            }
        }

        public static int FUNGUS_IGNIS_000_CUTIN
        {
            get
            {
                return 474;
            }
        }

        public static int FUNGUS_AQUA_000_CUTIN
        {
            get
            {
                return 475;
            }
        }

        public static int FUNGUS_ALBOS_000_CUTIN
        {
            get
            {
                return 476;
            }
        }

        public static int FUNGUS_LUX_000_CUTIN
        {
            get
            {
                return 477;
            }
        }

        public static int FUNGUS_NOX_000_CUTIN
        {
            get
            {
                return 478;
            }
        }

        /// <summary>
        /// URSUS is family 9: 434 + 45 = 479, with URSUS_ALBOS at 479 + 2 = 481.
        /// </summary>
        public static int URSUS_IGNIS_000_CUTIN
        {
            get
            {
                return 479;
            }
        }

        public static int URSUS_AQUA_000_CUTIN
        {
            get
            {
                return 480;
            }
        }

        public static int URSUS_ALBOS_000_CUTIN
        {
            get
            {
                return 481;
            }
        }

        public static int URSUS_LUX_000_CUTIN
        {
            get
            {
                return 482;
            }
        }

        public static int URSUS_NOX_000_CUTIN
        {
            get
            {
                return 483;
            }
        }

        public static int AMPHISBAENA_IGNIS_000_CUTIN
        {
            get
            {
                return 484;
            }
        }

        public static int AMPHISBAENA_AQUA_000_CUTIN
        {
            get
            {
                return 485;
            }
        }

        public static int AMPHISBAENA_ALBOS_000_CUTIN
        {
            get
            {
                return 486;
            }
        }

        public static int AMPHISBAENA_LUX_000_CUTIN
        {
            get
            {
                return 487;
            }
        }

        public static int AMPHISBAENA_NOX_000_CUTIN
        {
            get
            {
                return 488;
            }
        }

        public static int FATUUS_IGNIS_000_CUTIN
        {
            get
            {
                return 489;
            }
        }

        public static int FATUUS_AQUA_000_CUTIN
        {
            get
            {
                return 490;
            }
        }

        public static int FATUUS_ALBOS_000_CUTIN
        {
            get
            {
                return 491;
            }
        }

        public static int FATUUS_LUX_000_CUTIN
        {
            get
            {
                return 492;
            }
        }

        public static int FATUUS_NOX_000_CUTIN
        {
            get
            {
                return 493;
            }
        }

        /// <summary>
        /// SPIKED_HARE is family 12 and starts at 434 + 60 = 494. The underscore inside the name
        /// does not change its place in the five-variant order.
        /// </summary>
        public static int SPIKED_HARE_IGNIS_000_CUTIN
        {
            get
            {
                return 494;
            }
        }

        public static int SPIKED_HARE_AQUA_000_CUTIN
        {
            get
            {
                return 495;
            }
        }

        public static int SPIKED_HARE_ALBOS_000_CUTIN
        {
            get
            {
                return 496;
            }
        }

        public static int SPIKED_HARE_LUX_000_CUTIN
        {
            get
            {
                return 497;
            }
        }

        public static int SPIKED_HARE_NOX_000_CUTIN
        {
            get
            {
                return 498;
            }
        }

        public static int CAIT_SITH_IGNIS_000_CUTIN
        {
            get
            {
                return 499;
            }
        }

        public static int CAIT_SITH_AQUA_000_CUTIN
        {
            get
            {
                return 500;
            }
        }

        public static int CAIT_SITH_ALBOS_000_CUTIN
        {
            get
            {
                return 501;
            }
        }

        public static int CAIT_SITH_LUX_000_CUTIN
        {
            get
            {
                return 502;
            }
        }

        public static int CAIT_SITH_NOX_000_CUTIN
        {
            get
            {
                return 503;
            }
        }

        /// <summary>
        /// JACK_LANTERN (family 14, from 504) and JACK_FROST (family 15, from 509) share a prefix
        /// but are separate families of five. Their values do not interleave.
        /// </summary>
        public static int JACK_LANTERN_IGNIS_000_CUTIN
        {
            get
            {
                return 504;
            }
        }

        public static int JACK_LANTERN_AQUA_000_CUTIN
        {
            get
            {
                return 505;
            }
        }

        public static int JACK_LANTERN_ALBOS_000_CUTIN
        {
            get
            {
                return 506;
            }
        }

        public static int JACK_LANTERN_LUX_000_CUTIN
        {
            get
            {
                return 507;
            }
        }

        public static int JACK_LANTERN_NOX_000_CUTIN
        {
            get
            {
                return 508;
            }
        }

        public static int JACK_FROST_IGNIS_000_CUTIN
        {
            get
            {
                return 509;
            }
        }

        public static int JACK_FROST_AQUA_000_CUTIN
        {
            get
            {
                return 510;
            }
        }

        public static int JACK_FROST_ALBOS_000_CUTIN
        {
            get
            {
                return 511;
            }
        }

        public static int JACK_FROST_LUX_000_CUTIN
        {
            get
            {
                return 512;
            }
        }

        public static int JACK_FROST_NOX_000_CUTIN
        {
            get
            {
                return 513;
            }
        }

        public static int GRYPS_IGNIS_000_CUTIN
        {
            get
            {
                return 514;
            }
        }

        public static int GRYPS_AQUA_000_CUTIN
        {
            get
            {
                return 515;
            }
        }

        public static int GRYPS_ALBOS_000_CUTIN
        {
            get
            {
                return 516;
            }
        }

        public static int GRYPS_LUX_000_CUTIN
        {
            get
            {
                return 517;
            }
        }

        public static int GRYPS_NOX_000_CUTIN
        {
            get
            {
                return 518;
            }
        }

        /// <summary>
        /// SAHUAGIN is family 17 and starts at 434 + 85 = 519. SAHUAGIN_NOX is 523.
        /// </summary>
        public static int SAHUAGIN_IGNIS_000_CUTIN
        {
            get
            {
                return 519;
            }
        }

        public static int SAHUAGIN_AQUA_000_CUTIN
        {
            get
            {
                return 520;
            }
        }

        public static int SAHUAGIN_ALBOS_000_CUTIN
        {
            get
            {
                return 521;
            }
        }

        public static int SAHUAGIN_LUX_000_CUTIN
        {
            get
            {
                return 522;
            }
        }

        public static int SAHUAGIN_NOX_000_CUTIN
        {
            get
            {
                return 523;
            }
        }

        public static int WYVERN_IGNIS_000_CUTIN
        {
            get
            {
                return 524;
            }
        }

        public static int WYVERN_AQUA_000_CUTIN
        {
            get
            {
                return 525;
            }
        }

        public static int WYVERN_ALBOS_000_CUTIN
        {
            get
            {
                return 526;
            }
        }

        public static int WYVERN_LUX_000_CUTIN
        {
            get
            {
                return 527;
            }
        }

        public static int WYVERN_NOX_000_CUTIN
        {
            get
            {
                return 528;
            }
        }

        /// <summary>
        /// ORC is family 19: 434 + 95 = 529 for IGNIS, and ORC_LUX is 529 + 3 = 532.
        /// </summary>
        public static int ORC_IGNIS_000_CUTIN
        {
            get
            {
                return 529;
            }
        }

        public static int ORC_AQUA_000_CUTIN
        {
            get
            {
                return 530;
            }
        }

        public static int ORC_ALBOS_000_CUTIN
        {
            get
            {
                return 531;
            }
        }

        public static int ORC_LUX_000_CUTIN
        {
            get
            {
                return 532;
            }
        }

        public static int ORC_NOX_000_CUTIN
        {
            get
            {
                return 533;
            }
        }

        public static int IMP_IGNIS_000_CUTIN
        {
            get
            {
                return 534;
            }
        }

        public static int IMP_AQUA_000_CUTIN
        {
            get
            {
                return 535;
            }
        }

        public static int IMP_ALBOS_000_CUTIN
        {
            get
            {
                return 536;
            }
        }

        public static int IMP_LUX_000_CUTIN
        {
            get
            {
                return 537;
            }
        }

        public static int IMP_NOX_000_CUTIN
        {
            get
            {
                return 538;
            }
        }

        public static int FAIRY_IGNIS_000_CUTIN
        {
            get
            {
                return 539;
            }
        }

        public static int FAIRY_AQUA_000_CUTIN
        {
            get
            {
                return 540;
            }
        }

        public static int FAIRY_ALBOS_000_CUTIN
        {
            get
            {
                return 541;
            }
        }

        public static int FAIRY_LUX_000_CUTIN
        {
            get
            {
                return 542;
            }
        }

        public static int FAIRY_NOX_000_CUTIN
        {
            get
            {
                return 543;
            }
        }

        /// <summary>
        /// MOMIA is family 22 and spans 544 to 548.
        /// </summary>
        public static int MOMIA_IGNIS_000_CUTIN
        {
            get
            {
                return 544;
            }
        }

        public static int MOMIA_AQUA_000_CUTIN
        {
            get
            {
                return 545;
            }
        }

        public static int MOMIA_ALBOS_000_CUTIN
        {
            get
            {
                return 546;
            }
        }

        public static int MOMIA_LUX_000_CUTIN
        {
            get
            {
                return 547;
            }
        }

        public static int MOMIA_NOX_000_CUTIN
        {
            get
            {
                return 548;
            }
        }

        public static int TROLL_IGNIS_000_CUTIN
        {
            get
            {
                return 549;
            }
        }

        public static int TROLL_AQUA_000_CUTIN
        {
            get
            {
                return 550;
            }
        }

        public static int TROLL_ALBOS_000_CUTIN
        {
            get
            {
                return 551;
            }
        }

        public static int TROLL_LUX_000_CUTIN
        {
            get
            {
                return 552;
            }
        }

        public static int TROLL_NOX_000_CUTIN
        {
            get
            {
                return 553;
            }
        }

        /// <summary>
        /// BEHOLDER is family 24, the last five-variant family, at 554 to 558. In all, 25 families
        /// fill 434 to 558.
        /// </summary>
        public static int BEHOLDER_IGNIS_000_CUTIN
        {
            get
            {
                return 554;
            }
        }

        public static int BEHOLDER_AQUA_000_CUTIN
        {
            get
            {
                return 555;
            }
        }

        public static int BEHOLDER_ALBOS_000_CUTIN
        {
            get
            {
                return 556;
            }
        }

        public static int BEHOLDER_LUX_000_CUTIN
        {
            get
            {
                return 557;
            }
        }

        public static int BEHOLDER_NOX_000_CUTIN
        {
            get
            {
                return 558;
            }
        }

        /// <summary>
        /// From MINOTAURUS to BANSHEE, each family has one variant with suffixes 000 and 001. The
        /// families step through IGNIS, AQUA, ALBOS, LUX, NOX: MINOTAURUS at 559, HYDRA at 561,
        /// HARPYIA at 563, ANGEL_to_ARCH_ANGEL at 565 and BANSHEE at 567.
        /// </summary>
        public static int MINOTAURUS_IGNIS_000_CUTIN
        {
            get
            {
                return 559;
            }
        }

        public static int MINOTAURUS_IGNIS_001_CUTIN
        {
            get
            {
                return 560;
            }
        }

        public static int HYDRA_AQUA_000_CUTIN
        {
            get
            {
                return 561;
            }
        }

        public static int HYDRA_AQUA_001_CUTIN
        {
            get
            {
                return 562;
            }
        }

        public static int HARPYIA_ALBOS_000_CUTIN
        {
            get
            {
                return 563;
            }
        }

        public static int HARPYIA_ALBOS_001_CUTIN
        {
            get
            {
                return 564;
            }
        }

        /// <summary>
        /// This 000/001 pair, at 565 and 566, shares its name with the _BINFO entries numbered 002
        /// and 003 at 376 and 377. Looking up one suffix by offset from the other would need the
        /// difference 189, which nothing here encodes.
        /// </summary>
        public static int ANGEL_to_ARCH_ANGEL_LUX_000_CUTIN
        {
            get
            {
                return 565;
            }
        }

        public static int ANGEL_to_ARCH_ANGEL_LUX_001_CUTIN
        {
            get
            {
                return 566;
            }
        }

        public static int BANSHEE_NOX_000_CUTIN
        {
            get
            {
                return 567;
            }
        }

        public static int BANSHEE_NOX_001_CUTIN
        {
            get
            {
                return 568;
            }
        }

        /// <summary>
        /// DRAGON has all five variants, each with 000 and 001, ordered variant first and then
        /// suffix. The value is 569 + 2 × variant position + suffix. For example, DRAGON_AQUA_001
        /// is 569 + 2 + 1 = 572, and DRAGON_NOX_001 is 569 + 8 + 1 = 578.
        /// </summary>
        public static int DRAGON_IGNIS_000_CUTIN
        {
            get
            {
                return 569;
            }
        }

        public static int DRAGON_IGNIS_001_CUTIN
        {
            get
            {
                return 570;
            }
        }

        public static int DRAGON_AQUA_000_CUTIN
        {
            get
            {
                return 571;
            }
        }

        public static int DRAGON_AQUA_001_CUTIN
        {
            get
            {
                return 572;
            }
        }

        public static int DRAGON_ALBOS_000_CUTIN
        {
            get
            {
                return 573;
            }
        }

        public static int DRAGON_ALBOS_001_CUTIN
        {
            get
            {
                return 574;
            }
        }

        public static int DRAGON_LUX_000_CUTIN
        {
            get
            {
                return 575;
            }
        }

        public static int DRAGON_LUX_001_CUTIN
        {
            get
            {
                return 576;
            }
        }

        public static int DRAGON_NOX_000_CUTIN
        {
            get
            {
                return 577;
            }
        }

        public static int DRAGON_NOX_001_CUTIN
        {
            get
            {
                return 578;
            }
        }

        /// <summary>
        /// OGRE through DAIMON_to_ARCH_DAIMON repeat the one-variant, two-suffix layout, one family
        /// per variant in the same order: OGRE at 579, RUSALKA at 581, EMPUSA at 583, SPHINX at 585
        /// and DAIMON_to_ARCH_DAIMON at 587.
        /// </summary>
        public static int OGRE_IGNIS_000_CUTIN
        {
            get
            {
                return 579;
            }
        }

        public static int OGRE_IGNIS_001_CUTIN
        {
            get
            {
                return 580;
            }
        }

        public static int RUSALKA_AQUA_000_CUTIN
        {
            get
            {
                return 581;
            }
        }

        public static int RUSALKA_AQUA_001_CUTIN
        {
            get
            {
                return 582;
            }
        }

        public static int EMPUSA_ALBOS_000_CUTIN
        {
            get
            {
                return 583;
            }
        }

        public static int EMPUSA_ALBOS_001_CUTIN
        {
            get
            {
                return 584;
            }
        }

        public static int SPHINX_LUX_000_CUTIN
        {
            get
            {
                return 585;
            }
        }

        public static int SPHINX_LUX_001_CUTIN
        {
            get
            {
                return 586;
            }
        }

        /// <summary>
        /// These are the 000 and 001 _CUTIN values, 587 and 588, for the name whose 002 and 003
        /// entries are _BINFO values 378 and 379.
        /// </summary>
        public static int DAIMON_to_ARCH_DAIMON_NOX_000_CUTIN
        {
            get
            {
                return 587;
            }
        }

        public static int DAIMON_to_ARCH_DAIMON_NOX_001_CUTIN
        {
            get
            {
                return 588;
            }
        }

        /// <summary>
        /// The HUMAN _CUTIN names run as ten 000/001 pairs, passing twice through the order IGNIS,
        /// AQUA, ALBOS, LUX, NOX. Pair p, counted from LUSITANIA as 0, starts at 589 + 2p; for
        /// example, HUMAN_EVALINA_NOX is p = 4 and starts at 597.
        /// </summary>
        public static int HUMAN_LUSITANIA_IGNIS_000_CUTIN
        {
            get
            {
                return 589;
            }
        }

        public static int HUMAN_LUSITANIA_IGNIS_001_CUTIN
        {
            get
            {
                return 590;
            }
        }

        public static int HUMAN_MIDUKI_AQUA_000_CUTIN
        {
            get
            {
                return 591;
            }
        }

        public static int HUMAN_MIDUKI_AQUA_001_CUTIN
        {
            get
            {
                return 592;
            }
        }

        public static int HUMAN_DRAXLER_ALBOS_000_CUTIN
        {
            get
            {
                return 593;
            }
        }

        public static int HUMAN_DRAXLER_ALBOS_001_CUTIN
        {
            get
            {
                return 594;
            }
        }

        public static int HUMAN_ROSENBERG_LUX_000_CUTIN
        {
            get
            {
                return 595;
            }
        }

        public static int HUMAN_ROSENBERG_LUX_001_CUTIN
        {
            get
            {
                return 596;
            }
        }

        public static int HUMAN_EVALINA_NOX_000_CUTIN
        {
            get
            {
                return 597;
            }
        }

        public static int HUMAN_EVALINA_NOX_001_CUTIN
        {
            get
            {
                return 598;
            }
        }

        /// <summary>
        /// HUMAN_LAEVATEINN_IGNIS is p = 5 and starts the second pass through the five variants:
        /// 589 + 10 = 599 for 000 and 600 for 001.
        /// </summary>
        public static int HUMAN_LAEVATEINN_IGNIS_000_CUTIN
        {
            get
            {
                return 599;
            }
        }

        public static int HUMAN_LAEVATEINN_IGNIS_001_CUTIN
        {
            get
            {
                return 600;
            }
        }

        public static int HUMAN_NESTA_AQUA_000_CUTIN
        {
            get
            {
                return 601;
            }
        }

        public static int HUMAN_NESTA_AQUA_001_CUTIN
        {
            get
            {
                return 602;
            }
        }

        public static int HUMAN_ORNECEA_ALBOS_000_CUTIN
        {
            get
            {
                return 603;
            }
        }

        public static int HUMAN_ORNECEA_ALBOS_001_CUTIN
        {
            get
            {
                return 604;
            }
        }

        public static int HUMAN_GRETE_LUX_000_CUTIN
        {
            get
            {
                return 605;
            }
        }

        public static int HUMAN_GRETE_LUX_001_CUTIN
        {
            get
            {
                return 606;
            }
        }

        /// <summary>
        /// HUMAN_VANFLEET_NOX is p = 9, at 607 and 608, and ends the HUMAN _CUTIN pairs.
        /// </summary>
        public static int HUMAN_VANFLEET_NOX_000_CUTIN
        {
            get
            {
                return 607;
            }
        }

        public static int HUMAN_VANFLEET_NOX_001_CUTIN
        {
            get
            {
                return 608;
            }
        }

        /// <summary>
        /// CARBUNCLE has five suffixes, 000 to 004, for each of the five variants. Unlike DRAGON,
        /// the order is suffix first and then variant, so the value is 609 + 5 × suffix + variant
        /// position. For example, CARBUNCLE_LUX_003 is 609 + 15 + 3 = 627.
        /// </summary>
        public static int CARBUNCLE_IGNIS_000_CUTIN
        {
            get
            {
                return 609;
            }
        }

        public static int CARBUNCLE_AQUA_000_CUTIN
        {
            get
            {
                return 610;
            }
        }

        public static int CARBUNCLE_ALBOS_000_CUTIN
        {
            get
            {
                return 611;
            }
        }

        public static int CARBUNCLE_LUX_000_CUTIN
        {
            get
            {
                return 612;
            }
        }

        public static int CARBUNCLE_NOX_000_CUTIN
        {
            get
            {
                return 613;
            }
        }

        /// <summary>
        /// This is where CARBUNCLE's suffix 001 begins: 609 + 5 = 614 for IGNIS. Any new CARBUNCLE
        /// variant would have to be inserted into each of the five suffix groups to keep this
        /// formula.
        /// </summary>
        public static int CARBUNCLE_IGNIS_001_CUTIN
        {
            get
            {
                return 614;
            }
        }

        public static int CARBUNCLE_AQUA_001_CUTIN
        {
            get
            {
                return 615;
            }
        }

        public static int CARBUNCLE_ALBOS_001_CUTIN
        {
            get
            {
                return 616;
            }
        }

        public static int CARBUNCLE_LUX_001_CUTIN
        {
            get
            {
                return 617;
            }
        }

        public static int CARBUNCLE_NOX_001_CUTIN
        {
            get
            {
                return 618;
            }
        }

        public static int CARBUNCLE_IGNIS_002_CUTIN
        {
            get
            {
                return 619;
            }
        }

        public static int CARBUNCLE_AQUA_002_CUTIN
        {
            get
            {
                return 620;
            }
        }

        public static int CARBUNCLE_ALBOS_002_CUTIN
        {
            get
            {
                return 621;
            }
        }

        public static int CARBUNCLE_LUX_002_CUTIN
        {
            get
            {
                return 622;
            }
        }

        public static int CARBUNCLE_NOX_002_CUTIN
        {
            get
            {
                return 623;
            }
        }

        public static int CARBUNCLE_IGNIS_003_CUTIN
        {
            get
            {
                return 624;
            }
        }

        public static int CARBUNCLE_AQUA_003_CUTIN
        {
            get
            {
                return 625;
            }
        }

        public static int CARBUNCLE_ALBOS_003_CUTIN
        {
            get
            {
                return 626;
            }
        }

        public static int CARBUNCLE_LUX_003_CUTIN
        {
            get
            {
                return 627;
            }
        }

        public static int CARBUNCLE_NOX_003_CUTIN
        {
            get
            {
                return 628;
            }
        }

        /// <summary>
        /// Suffix 004 is CARBUNCLE's last group: IGNIS at 609 + 20 = 629, through NOX at 633.
        /// </summary>
        public static int CARBUNCLE_IGNIS_004_CUTIN
        {
            get
            {
                return 629;
            }
        }

        public static int CARBUNCLE_AQUA_004_CUTIN
        {
            get
            {
                return 630;
            }
        }

        public static int CARBUNCLE_ALBOS_004_CUTIN
        {
            get
            {
                return 631;
            }
        }

        public static int CARBUNCLE_LUX_004_CUTIN
        {
            get
            {
                return 632;
            }
        }

        public static int CARBUNCLE_NOX_004_CUTIN
        {
            get
            {
                return 633;
            }
        }

        /// <summary>
        /// FEVNIR has only IGNIS and AQUA, at 634 and 635. FEVNIR_AQUA_000_CUTIN is the highest
        /// value here, so the next entry appended at the end would take 636 to keep the run
        /// consecutive.
        /// </summary>
        public static int FEVNIR_IGNIS_000_CUTIN
        {
            get
            {
                return 634;
            }
        }

        public static int FEVNIR_AQUA_000_CUTIN
        {
            get
            {
                return 635;
            }
        }
    }
}
