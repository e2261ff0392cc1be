// Stand-in for the F.O.X analytics SDK's Unity plugin (FoxPlugin). Nothing is measured or sent.
public static class FoxPlugin
{
	public static void sendStartSession() { }
}
