/*
 * On start, registers two test devices, then requests a standard banner ad at the top.
 */
using UnityEngine;
using System;

[Serializable]
public class admobreklam : MonoBehaviour {
	public virtual void Start () {
		AdmobCall.AddTestDevice("TEST_DEVICE_ID_1");
		AdmobCall.AddTestDevice("TEST_DEVICE_ID_2");
		AdmobCall.InitBannerAd("ADMOB_AD_UNIT_ID", AdSize.Banner, AdPosition.Top);
	}
	/// <summary>
	/// Empty per-frame hook, so the ad setup runs only once, in Start.
	/// </summary>
	public virtual void Update () {
	}
}
