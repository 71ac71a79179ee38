// Stand-in for the AdMob plugin, which can't be had here: it shows no ad and makes no network call.
// It keeps the test devices registered and the banner asked for, so that the result can be read.
using System.Collections.Generic;

public enum AdSize { Banner }

public enum AdPosition { Top }

/// <summary>
/// A banner as asked for, with the test devices registered at that moment.
/// </summary>
public record BannerRequest(string adUnitId, AdSize size, AdPosition position, string[] testDevices);

public static class AdmobCall {
	public static List<string> testDevices = new List<string>();
	public static BannerRequest banner;

	public static void AddTestDevice (string id){
		testDevices.Add(id);
	}

	public static void InitBannerAd (string adUnitId, AdSize size, AdPosition position){
		banner = new BannerRequest(adUnitId, size, position, testDevices.ToArray());
	}
}
