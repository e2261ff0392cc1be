/// <summary>
/// A UIBase screen that binds no child components and leaves every lifecycle hook empty, so all its
/// behaviour comes from UIBase.
/// </summary>
public class UIMenuTopMain : UIBase
{
	protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData()
	{
		return new System.Collections.Generic.List<UIComponentBase.Data>();
	}
	
	protected override void OnAwake()
	{
		
	}
	
	protected override void OnStart()
	{
		
	}
	
	protected override void OnUpdate()
	{
	}

	private void OnDestroy()
	{
	}
}
