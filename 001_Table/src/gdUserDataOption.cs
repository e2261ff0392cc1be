/// <summary>
/// Wraps the shared gdOption store as typed settings and pushes each change to the audio mixer or
/// battle graphics. Flags are stored as 1 or 0. Each volume is stored as a whole percentage, so the
/// setter clamps value × 100 to 0–100 and truncates: 0.756 becomes 75 and reads back as 0.75.
/// Setting IsSound reassigns both volumes, so their mixer groups get 0 while sound is off, and sets
/// Master to 1 or 0. Appry assigns each setting to itself, which replays these side effects.
/// </summary>
public class gdUserDataOption
{
	public enum GRAPHIC
	{
		LOW,
		MIDDLE,
		HIGH,
		MAX,
	}

	public gdOption option 
	{
		get{ return gdUserData.Common.Option; }
	}

	public bool IsSound 
	{
		get{ return this.option.Get( gdOption.OptionId.IsSound ) == 0 ? false : true;  } 
		set 
		{
			this.option.Set( value == true ? 1 : 0, gdOption.OptionId.IsSound );
			this.VolumeBGM = this.VolumeBGM;
			this.VolumeSE = this.VolumeSE;
			bsSingleton<bsAudioManager>.Instance.SetVolume( bsAudioMixerController.eMixierGroup.Master , value == true ? 1 : 0 , 0);
		}
	}

	public float VolumeBGM
	{
		get 
		{ 
			return this.option.Get( gdOption.OptionId.BGM_X00, gdOption.OptionId.BGM_0X0, gdOption.OptionId.BGM_00X ) / 100.0f; 
		}
		set
		{ 
			int value100 = (int)UnityEngine.Mathf.Clamp( value * 100.0f, 0, 100 );
			option.Set( value100, gdOption.OptionId.BGM_X00, gdOption.OptionId.BGM_0X0, gdOption.OptionId.BGM_00X );
			if( bsSingleton<bsAudioManager>.Instance != null )
			{
				float val = this.IsSound == true ? this.VolumeBGM : 0;
				bsSingleton<bsAudioManager>.Instance.SetVolume( bsAudioMixerController.eMixierGroup.BGMmaster , val , 0);
			}
		}
	}

	public float VolumeSE
	{
		get 
		{ 
			return this.option.Get( gdOption.OptionId.SE_X00, gdOption.OptionId.SE_0X0, gdOption.OptionId.SE_00X ) / 100.0f; 
		}
		set 
		{ 
			int value100 = (int)UnityEngine.Mathf.Clamp( value * 100.0f, 0, 100 );
			option.Set( value100, gdOption.OptionId.SE_X00, gdOption.OptionId.SE_0X0, gdOption.OptionId.SE_00X );
			if( bsSingleton<bsAudioManager>.Instance != null )
			{
				float val = this.IsSound == true ? this.VolumeSE : 0;
				bsSingleton<bsAudioManager>.Instance.SetVolume( bsAudioMixerController.eMixierGroup.UiSE , val , 0);
				bsSingleton<bsAudioManager>.Instance.SetVolume( bsAudioMixerController.eMixierGroup.GameSE , val , 0);
			}
		}
	}

	public bool PushStamina
	{
		get { return this.option.Get( gdOption.OptionId.PushStamina ) == 0 ? false : true;  } 
		set { this.option.Set( value == true ? 1 : 0, gdOption.OptionId.PushStamina ); }
	}

	public bool PushFriend
	{
		get { return this.option.Get( gdOption.OptionId.PushFriend ) == 0 ? false : true;  } 
		set { this.option.Set( value == true ? 1 : 0, gdOption.OptionId.PushFriend ); }
	}

	public gdUserDataOption.GRAPHIC Graphic
	{
		get { return (gdUserDataOption.GRAPHIC)this.option.Get( gdOption.OptionId.Graphic ); } 
		set 
		{ 
			this.option.Set( (int)value, gdOption.OptionId.Graphic ); 
			switch( value )
			{
				case gdUserDataOption.GRAPHIC.HIGH:
				{
					break;
				}

				case gdUserDataOption.GRAPHIC.MIDDLE:
				{
					break;
				}

				case gdUserDataOption.GRAPHIC.LOW:
				{
					break;
				}
			}

            if (battleMain.Instance != null)
            {
				battleMain.Instance.UpdateGraphicLevel(value);
			}
		}
	}

	public void 	Appry()
	{
		IsSound 		= IsSound;
		PushStamina 	= PushStamina;
		PushFriend 		= PushFriend;
		Graphic			= Graphic;
	}

	private class Option
	{
		public Option() { }
		public bool isSound { get; set; }
		public float volumeBGM { get; set; }
		public float volumeSE { get; set; }
		public bool pushStamina { get; set; }
		public bool pushFriend { get; set; }
		public gdUserDataOption.GRAPHIC graphic { get; set; }
	};
};
