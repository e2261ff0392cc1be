/*
 * Unity component whose Awake builds shared singletons once: gdTable first, with its two setup
 * calls in this order, then gdUserData if absent, then btlSaveLoad. Update forwards each frame to
 * gdUserData when it exists.
 */
using UnityEngine;

public class gd : MonoBehaviour
{
    public static string SecretKey = "YOUR_SECRET_KEY";
    public static string PasswordSeedA = "YOUR_PASSWORD_SEED_A";

	void Awake()
	{
		if (bsSingleton<gdTable>.Instance == null)
		{
			bsSingleton<gdTable>.CreateInstance ();
			bsSingleton<gdTable>.Instance.CreateRegident ();
			bsSingleton<gdTable>.Instance.CreateTableDownloadAfter ();

			if (bsSingleton<gdUserData>.Instance == null)
			{
				bsSingleton<gdUserData>.CreateInstance ();
				bsSingleton<gdUserData>.Instance.Create ();
			}

			bsSingleton<btlSaveLoad>.CreateInstance ();
		}
	}

	void Start()
	{

	}

	void Update()
	{
		if(bsSingleton<gdUserData>.Instance != null)bsSingleton<gdUserData>.Instance.Update();
	}
}
