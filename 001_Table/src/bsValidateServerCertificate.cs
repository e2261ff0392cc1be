using System.Collections;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// Makes HTTPS requests accept the server only when its certificate chain and name check out. Run
/// before the first request of the title.
/// </summary>
public class bsValidateServerCertificate
{
	public bsValidateServerCertificate()
	{
	}

	public IEnumerator Start()
	{
		ServicePointManager.ServerCertificateValidationCallback = OnValidateServerCertificate;
		NativeLog.nPrintD( "bsValidateServerCertificate set." );
		yield break;
	}

	private static bool OnValidateServerCertificate( object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors )
	{
		if( sslPolicyErrors != SslPolicyErrors.None )
		{
			NativeLog.nPrintE( "Server certificate error: " + sslPolicyErrors );
			return false;
		}
		return true;
	}
}
