/*
 * Static holders for settings shared across the program: languages, resolutions, banner method and
 * position, orientation, a loaded flag and RAM-keyed quality entries; nothing in this code fills
 * them.
 */
namespace DraviRa
{
	using UnityEngine;
	
	internal static class Settings
	{	
		public struct banPos
		{
			public string x;
			public string y;
		}
		public static string[] availableLanguages;
		public static string[] resolutions;
		public static string bannerMethod;
		public static banPos bannerPosition;
		public static string orientation;
		public static bool _loaded;

		public struct CustomQualitySetting
		{
			public int ram;
			public int qualityLevel;
			public int masterTextureLimit;
		}
		
		public static CustomQualitySetting[] customQualitySettings;
	}
}
