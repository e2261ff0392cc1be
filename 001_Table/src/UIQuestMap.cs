/*
 * Builds the quest world map screen as nested Map, Section and Area wrappers over child objects
 * found by numbered names, all hidden until filled. ReloadMap fills each Map from the shared world
 * list, and area buttons open the stage list for their area. Connect shows the last open map. The
 * left and right buttons and horizontal swipes then step between visible sections, and a
 * SpringPanel scrolls the map to each one. Tutorial steps change which world is filled and delay
 * header and footer setup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Table;
using UniLinq;

public class UIQuestMap : UIBase
{
	//===============================================
	//
	//  Area
	//
	//===============================================
	class Area
	{
		public UIButtonEx btn;
		public gdOutGameAreaData data;

		public Area( Transform tf )
		{
			// The button stays hidden until Init decides whether its area is open.
			btn = tf.GetComponent<UIButtonEx>();

			btn.gameObject.SetActive( false );
		}

		public void Init( gdOutGameAreaData area, System.Action<gdOutGameAreaData> btnEvent )
		{
			data = area;

			// A null area is an empty slot, so its button stays hidden.
			if ( data != null )
			{
				btn.gameObject.SetActive( data.IsOpen );
				btn.label.text = cmnTableString.GetName( data.Master.name_id );
			}
			else
			{
				btn.gameObject.SetActive( false );
			}
			// Set replaces the click handlers, so calling Init again on reload does not stack
			// them; the handler reads data at click time.
			EventDelegate.Set( btn.onClick, () =>
			{
				btnEvent.Invoke( data );
			} );
		}
	}

	//===============================================
	//
	//  Section
	//
	//===============================================
	class Section
	{
		public GameObject self;
		public List<Area> area;

		public Section( Transform tf )
		{
			self = tf.gameObject;
			area = new List<Area>();

			// Children are looked up as map_btn_00, map_btn_01 and so on, and the search stops at
			// the first missing index, so the numbering must be contiguous from 00.
			for ( int i = 0; ; i++ )
			{
				Transform btn = tf.FindChild( string.Format( "map_btn_{0:D2}", i ) );
				if ( btn == null ) break;

				area.Add( new Area( btn ) );
			}

			self.SetActive( false );
		}

		/// <summary>
		/// The queue is shared across every section of a map, so each button takes the next area in
		/// order. For example, two sections of three buttons with four areas give section 0 areas 0
		/// to 2, and section 1 area 3 plus two null slots.
		/// </summary>
		public void Init( Queue<gdOutGameAreaData> areaList, System.Action<gdOutGameAreaData> btnEvent )
		{
			foreach ( var v in area )
			{
				if ( areaList.Any() )
				{
					v.Init( areaList.Dequeue(), btnEvent );
					continue;
				}

				v.Init( null, btnEvent );
			}

			// A section is shown only if at least one of its buttons is active.
			self.SetActive( area.Any( v => v.btn.gameObject.activeSelf ) );
		}
	}

	//===============================================
	//
	//  Map
	//
	//===============================================
	class Map
	{
		public GameObject self;
		public List<Section> section;
		public gdOutGameWorldData data;

		public Map( Transform tf )
		{
			self = tf.gameObject;
			section = new List<Section>();

			for ( int i = 0; ; i++ )
			{
				Transform map = tf.FindChild( string.Format( "map{0:D2}", i ) );
				if ( map == null ) break;

				section.Add( new Section( map ) );
			}

			self.SetActive( false );
		}

		public bool IsOpen
		{
			get { return section.Any( v => v.self.activeSelf ); }
		}

		public void Init( int idx, System.Action<gdOutGameAreaData> btnEvent )
		{
			// Map i uses WorldList.World[i + 1], because ListUpdate puts a placeholder world at
			// index 0.
			idx++; //一行めはスキップする
			// Maps with no matching world, or skipped below, keep their current sections and
			// activity.
			if ( idx >= WorldList.World.Count ) return;

			// During PROLOGUE4 only list index 1 (map 0) is filled; at every other step that world
			// is skipped.
			if ( gdUserData.Common.TutorialStep.nowStep == gdTutorialStep.Step.CONST_PROLOGUE4 )
			{
				if ( idx != 1 ) return;
			}
			else
			{
				if ( idx == 1 ) return;
			}

			data = WorldList.World[idx];

			//areaリストからqueueを作ってqueueをめくりながらsectionのInitにわたす
			var areaList = new Queue<gdOutGameAreaData>( data.Area );
			foreach ( var v in section )
			{
				v.Init( areaList, btnEvent );
			}
		}
	}

	UIQuestMap_StageList _stageList;
	UIQuestMap_Header _header;
	UIQuestMap_Footer _footer;
	UIDragObject _mapDragObj;

	UIButtonEx _leftBtn;
	UIButtonEx _rightBtn;

	/// <summary>
	/// Maps in child order world_map00, world_map01 and so on; nowMap and nowSection track what is
	/// on screen.
	/// </summary>
	List<Map> world = new List<Map>();
	Map nowMap;
	Section nowSection;



	/// <summary>
	/// Each entry pairs a child path with the field name and component type it fills.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> data = new List<Data>();

		data.Add( new Data( "area_stage_list", "_stageList", typeof( UIQuestMap_StageList ), Data.Mode.Add ) );
		data.Add( new Data( "quest_top", "_header", typeof( UIQuestMap_Header ), Data.Mode.Add ) );
		data.Add( new Data( "quest_orders_received_list", "_footer", typeof( UIQuestMap_Footer ), Data.Mode.Add ) );

		data.Add( new Data( "world_map", "_mapDragObj", typeof( UIDragObject ), Data.Mode.Get ) );
		data.Add( new Data( "world_map/btn_cur/btn_cur_l", "_leftBtn", typeof( UIButtonEx ), Data.Mode.Get ) );
		data.Add( new Data( "world_map/btn_cur/btn_cur_r", "_rightBtn", typeof( UIButtonEx ), Data.Mode.Get ) );

		return data;
	}

	static gdOutGameWorldList WorldList
	{
		get
		{
			return gdOutGame.Instance.WorldMap.WorldList;
		}
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		Transform tf = _mapDragObj.transform;

		for ( int i = 0; ; i++ )
		{
			Transform mapTransform = tf.FindChild( string.Format( "world_map{0:D2}", i ) );
			if ( mapTransform == null ) break;

			world.Add( new Map( mapTransform ) );
		}

		InitButton();
	}


	protected override void OnStart()
	{
		base.OnStart();

		StartCoroutine( Connect() );
	}

	private IEnumerator Connect()
	{
		// Every button under this screen gets an extra handler that closes the stage list. Area
		// buttons lose it when ReloadMap runs next, because Area.Init uses Set.
		System.Array.ForEach( GetComponentsInChildren<UIButtonEx>(), v =>
		{
			EventDelegate.Add( v.onClick, () =>
			{
				_stageList.Close();
			} );
		} );

		ReloadMap();
		// Starts on the last map that has any visible section.
		ChangeMap( world.LastOrDefault( v => v.IsOpen ) );

		// MapのDragをListenしなきゃならぬ...
		var frickObj = _mapDragObj.gameObject.AddComponent<UIFrickObject>();
		// A swipe ending with x below -30, such as -45, runs the right button's handler (previous
		// section); x above 30 runs the left one (next section).
		frickObj.onDrop = ( vec ) =>
		{
			if ( vec.x < -30 ) EventDelegate.Execute( _rightBtn.onClick );
			if ( vec.x > 30 ) EventDelegate.Execute( _leftBtn.onClick );
		};

		// d広場クエスト受注用のチュートリアル表示周り.
		if ( gdUserData.Common.TutorialStep.IsTutorial )
		{
			// In this step the header is hidden and header and footer Init are not called. Once
			// the dialog closes, the arrow points at the first button of the first section of the
			// current map.
			if ( gdUserData.Common.TutorialStep.nowStep == gdTutorialStep.Step.CONST_PROLOGUE4 )
			{
				gdUserData.Common.TutorialStep.StepSequence = 12;
				_footer.Tutorial();
				_header.gameObject.SetActive( false );

				// ダイアログ. 次の画面に行くためにタップしてください.
				var replace = new UIDialogHolder.DialogReplaceText();
				replace.AddFormatParam( cmnTableString.GetDescription( eDescriptionTable.OUTGAME_TUTORIAL005 ) );
				UIDialogHolder.Open( eDialogDataTable.BATTLE_TUTORIAL_COMMON, replace, new UIDialogHolder.DialogCallback
				(
				( _ ) =>
				{
					UITutorialArrow.ShowArrowAutoHeight( nowMap.section[ 0 ].area[ 0 ].btn.transform, 0 );
				}, null, null ), 252
				);
			}

			// Header and footer are initialized only after the tutorial step advances. Tutorial
			// steps other than these two leave both uninitialized here.
			if ( gdUserData.Common.TutorialStep.nowStep == gdTutorialStep.Step.CONST_FINAL_WORLDMAP )
			{
				var replace = new UIDialogHolder.DialogReplaceText();
				replace.AddFormatParam( cmnTableString.GetDescription( eDescriptionTable.OUTGAME_TUTORIAL010 ) );
				UIDialogHolder.Open( eDialogDataTable.BATTLE_TUTORIAL_COMMON, replace, new UIDialogHolder.DialogCallback
				(
				( _ ) =>
				{
					StartCoroutine
					(
						gdUserData.Common.TutorialStep.Next
						(
							( resulr ) =>
							{
								_header.Init();
								_footer.Init( ReloadMap );
								if ( bsNetDefine.ENV == "prd" )
								{
									NativeLog.nPrint( "UIQuestMap:: ===== Let's call FoxPlugin.sendLTV() TUTORIAL COMPLETE =====" );
									FoxPlugin.sendLtv( 7391 );
								}
								return true;
							}
						)
					);
				}, null, null ), 252
				);
			}
		}
		else
		{
			_header.Init();
			_footer.Init( ReloadMap );
		}

		yield break;
	}

	/// <summary>
	/// Refills every map in place and keeps the current map and section unchanged; the footer also
	/// receives this as a callback.
	/// </summary>
	public void ReloadMap()
	{
		int i = 0;
		foreach ( var v in world )
		{
			v.Init( i, ( area ) =>
			   {
				   _stageList.Open( area );
			   } );

			i++;
		}
	}

	#region Move World
	//-----------------------------------------------
	//
	//  Move World
	//
	//-----------------------------------------------
	Section nextSection
	{
		get
		{
			// If nowSection is not in the current map, the index is -1, so Skip(0) searches from
			// the first section.
			int e_num = nowMap.section.FindIndex( v => v == nowSection );

			return nowMap.section.Skip( e_num + 1 ).FirstOrDefault( v => v.self.activeSelf );
		}
	}

	Section prevSection
	{
		get
		{
			// Sections before the current one, searched backward; with sections 0 to 3, section 2
			// hidden and current 3, this returns 1.
			int e_num = nowMap.section.FindIndex( v => v == nowSection );

			return nowMap.section.Take( e_num ).LastOrDefault( v => v.self.activeSelf );
		}
	}

	private void InitButton()
	{
		_leftBtn.gameObject.SetActive( false );
		_rightBtn.gameObject.SetActive( false );

		// The left button moves toward higher section indexes and the right one toward lower; both
		// stay hidden until ChangeSection checks for neighbours.
		EventDelegate.Set( _leftBtn.onClick, () =>
		   {
			   ChangeSection( nextSection );
		   } );

		EventDelegate.Set( _rightBtn.onClick, () =>
			{
				ChangeSection( prevSection );
			} );

		// The drag object is turned off so dragging does not move the map; swipes are read by the
		// UIFrickObject added in Connect.
		_mapDragObj.enabled = false;
	}

	/// <summary>
	/// Mapを変更
	/// </summary>
	/// <param name="next"></param>
	private void ChangeMap( Map next )
	{
		world.ForEach( v => v.self.SetActive( v == next ) );
		nowMap = next;

		// Opens on the last visible section, with strength 100 for a near-instant jump instead of
		// the default 8.
		ChangeSection( nowMap.section.LastOrDefault( v => v.self.activeSelf ), 100 );
	}

	/// <summary>
	/// Sectionを変更
	/// </summary>
	/// <param name="section"></param>
	private void ChangeSection( Section section, float speed = 8 )
	{
		// Null means there is no neighbour in that direction, so the request is ignored and the
		// button state is kept.
		if ( section == null ) return;

		_stageList.Close();

		nowSection = section;

		_leftBtn.gameObject.SetActive( nextSection != null );
		_rightBtn.gameObject.SetActive( prevSection != null );

		// Reuses the map's SpringPanel if it has one.
		var spring = nowMap.self.GetComponent<SpringPanel>() ?? nowMap.self.AddComponent<SpringPanel>();
		spring.strength = speed;

		Vector3 pos = nowSection.self.transform.localPosition;
		// Negating x moves the map so the section lands at x 0; a section at x 640 gives target x
		// -640.
		pos.x *= -1;

		spring.target = pos;

		spring.enabled = true;
	}
	#endregion
}
