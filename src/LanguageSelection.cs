using UnityEngine;

/// <summary>
/// 本地语言
/// </summary>

[RequireComponent(typeof(UIPopupList))]
[AddComponentMenu("NGUI/Interaction/Language Selection")]
public class LanguageSelection : MonoBehaviour
{
	UIPopupList mList;

	void Start ()
	{
		mList = GetComponent<UIPopupList>();

		// Popup items are replaced only when languages are loaded; otherwise the inspector items
		// stay.
		if (Localization.instance != null && Localization.instance.languages != null && Localization.instance.languages.Length > 0)
		{
			mList.items.Clear();

			for (int i = 0, imax = Localization.instance.languages.Length; i < imax; ++i)
			{
				TextAsset ta = Localization.instance.languages[i];
				// Null entries are skipped, so popup positions can differ from language array
				// indexes.
				if (ta != null) mList.items.Add(ta.name);
			}

			// NOTE: We have marked this setting with [HideInInspector] because it can potentially save the worng language.
			// This happens if you add a new language, change order of existing ones, etc.
			// The best way to initialize this setting is to add the Localization component to some GameObject
			// and specify your starting language there. You can enable persistence there as well -- it doesn't
			// need to be in this class.
			mList.value = Localization.instance.currentLanguage;
		}
		// The handler is registered even when no languages were found.
		EventDelegate.Add(mList.onChange, OnChange);
    }

	void OnChange () 
	{
		// UIPopupList.current is the list that raised this change.
		if (Localization.instance != null) Localization.instance.currentLanguage = UIPopupList.current.value;
	}
}
