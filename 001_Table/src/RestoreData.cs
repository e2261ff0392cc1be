//画面復帰情報のベースクラスです
//Viewが持っています
public class RestoreData
{
}
