using System;

namespace Sollemex.Utils
{
	/// <summary>
	/// A "Version.Release" stamp such as "2.12", the form in which saved settings and media lists
	/// record the program that last wrote them. Made from null it stands for the running program's
	/// own version (the first two parts of its ProductVersion).
	/// </summary>
	public class VersionRelease : IComparable<VersionRelease>
	{
		private int versionInt;
		private int releaseInt;

		/// <summary>
		/// The version part, e.g. 2 of "2.12".
		/// </summary>
		public int VersionInt
		{
			get { return versionInt; }
		}

		/// <summary>
		/// Null gives the running program's version. A part that is not an integer counts as 0.
		/// </summary>
		public VersionRelease(string versionRel)
		{
			if (versionRel == null)
			{
				versionRel = System.Windows.Forms.Application.ProductVersion;
			}

			string[] parts = versionRel.Split('.');
			Int32.TryParse(parts[0].Trim(), out versionInt);
			if (parts.Length > 1)
			{
				Int32.TryParse(parts[1].Trim(), out releaseInt);
			}
		}

		/// <summary>
		/// -1, 0 or 1, by version and then by release compared as numbers ("2.4" is before "2.12").
		/// </summary>
		public int CompareTo(VersionRelease other)
		{
			if (versionInt != other.versionInt)
			{
				return versionInt < other.versionInt ? -1 : 1;
			}
			if (releaseInt != other.releaseInt)
			{
				return releaseInt < other.releaseInt ? -1 : 1;
			}
			return 0;
		}

		/// <summary>
		/// The stamp as it is stored, "Version.Release".
		/// </summary>
		public override string ToString()
		{
			return versionInt.ToString() + "." + releaseInt.ToString();
		}
	}
}
