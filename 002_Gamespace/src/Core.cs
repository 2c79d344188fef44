using System.Collections;
using SimpleJson;
using UnityEngine;

/// <summary>
/// The scene's root object, the one the player starts: it loads the texts and shows the preloader.
/// </summary>
public class Core : CoreBase
{
	private const float TipSeconds = 2f;

	private IEnumerator Start()
	{
		Language.initialize(Resources.Load<TextAsset>("Language").text);
		GameObject spinner = new GameObject("PreloaderSpinner");
		spinner.transform.SetParent(transform);
		spinner.AddComponent<PreloaderSinRotate>().Distance_XYZ = new Vector3(0, 0, 30);
		Log(Language.Preloader.WarningDownloadingGameFirstStartCanSlow);
		foreach (JSONNode tip in Language.Preloader.PhrasesAnDTips)
		{
			Log(tip);
			yield return new WaitForSeconds(TipSeconds);
		}
	}
}
