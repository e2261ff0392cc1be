//画面復帰情報のベースクラスです
//Viewが持っています
public abstract partial class UIView
{
	public class RestoreData
	{
	}
}
