/*
 * Holds a named, serializable set of auto-manager display settings: fonts, line count, scale
 * factors and section-hiding flags. The three Init methods overwrite a template with a preset, and
 * NamesGet lists template names, for example for a selector. Clone is shallow, so copies share
 * their Font objects.
 */
using Sollemex.UtilsBase;
using Sollemex.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Sollemex.VideoMill.SerialLib
{
	[Serializable]
	public class AutoMgrUITemplate : ICloneable, IIdentify
	{
		private int id2;
		public Font aMgrScrptDescFont;
		public Font aMgrStepListFont;
		public Font aMgrProgReadoutFont;
		public Font aMgrScriptListFont;
		public Font aMgrMenuFont;

		/// <summary>
		/// Text and Name read and write the same name field.
		/// </summary>
		public string Text
		{
			get => name;
			set => name = value;
		}

		public int Id2
		{
			get => id2;
			set => id2 = value;
		}

		private string name = "UI_Favorite";
		public int aMgrStepListNumLines = 10;
		public double aMgrProgBarScale = 2d;
		public double aMgrToolbarScale = 2.5;
		public int aMgrSplitterDist = 120;
		public bool aMgrHideRunCtrls = true;
		public bool aMgrHideScrLst;
		public bool aMgrHideProgBar;
		public bool aMgrHideProgReadout;
		public bool aMgrHideScrDesc = true;
		public bool aMgrHideStepLst;

		public string Name
		{
			get => name;
			set => name = value;
		}

		public AutoMgrUITemplate()
		{
		}

		/// <summary>
		/// FontsSet gives the 49-point font to the script list, step list and menu. The two lines
		/// after it switch the script list and menu to 14 point, so only the step list stays large.
		/// </summary>
		public void InitForRemote()
		{
			Name = "UI Remote Control Mode";
			var fontLarge = new Font(SystemFonts.MenuFont.FontFamily, 49f, FontStyle.Bold);
			var fontSmall = new Font(SystemFonts.MenuFont.FontFamily, 14f, FontStyle.Bold);
			FontsSet(fontLarge, fontSmall);
			aMgrScriptListFont = fontSmall;
			aMgrMenuFont = fontSmall;
			aMgrStepListNumLines = 3;
			aMgrHideRunCtrls = true;
			aMgrProgBarScale = 2d;
			aMgrToolbarScale = 2.5;
			aMgrHideScrDesc = true;
		}

		/// <summary>
		/// Unlike the remote preset, this one keeps the 28-point font on the script list, step list
		/// and menu.
		/// </summary>
		public void InitForTablet()
		{
			Name = "UI Touchscreen Mode";
			var fontLarge = new Font(SystemFonts.MenuFont.FontFamily, 28f, FontStyle.Bold);
			var fontSmall = new Font(SystemFonts.MenuFont.FontFamily, 14f, FontStyle.Bold);
			FontsSet(fontLarge, fontSmall);
			aMgrStepListNumLines = 6;
			aMgrHideRunCtrls = true;
			aMgrProgBarScale = 2d;
			aMgrToolbarScale = 2.5;
			aMgrHideScrDesc = true;
		}

		private void FontsSet(Font aFontLarge, Font aFontSmall)
		{
			aMgrProgReadoutFont = aFontSmall;
			aMgrScriptListFont = aFontLarge;
			aMgrStepListFont = aFontLarge;
			aMgrMenuFont = aFontLarge;
		}

		/// <summary>
		/// Passes nulls, clearing four fonts; aMgrScrptDescFont and the other hide flags are left
		/// unchanged.
		/// </summary>
		public void InitForStandard()
		{
			Name = "UI Standard Mode";
			Font fontLarge = null;
			Font fontSmall = null;
			FontsSet(fontLarge, fontSmall);
			aMgrStepListNumLines = 10;
			aMgrProgBarScale = 1d;
			aMgrToolbarScale = 1d;
			aMgrHideRunCtrls = false;
			aMgrHideScrDesc = false;
		}

		/// <summary>
		/// Returns an empty array for an empty list; otherwise it returns names in list order.
		/// </summary>
		public static string[] NamesGet(List<AutoMgrUITemplate> UITemplates)
		{
			var names = new string[0];
			if (UITemplates.Count == 0)
			{
				return names;
			}

			names = new string[UITemplates.Count];
			for (var i = 0; i < UITemplates.Count; i++)
			{
				names[i] = UITemplates[i].Name;
			}

			return names;
		}

		public Object Clone() => MemberwiseClone();
	}
}
