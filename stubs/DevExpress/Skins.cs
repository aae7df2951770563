// Stand-in for DevExpress.Skins (DevExpress cannot be had here): a skin manager that keeps the skins registered with it.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins.Info
{
	public partial class SkinBlobXmlCreator
	{
		/// <summary>
		/// This stub ignores owner and reads no skin data. DevExpress loads the skin from the given
		/// assembly's resources.
		/// </summary>
		public SkinBlobXmlCreator(string skinName, string skinResourcePath, Assembly skinAssembly, object owner)
		{
			SkinName = skinName;
			SkinResourcePath = skinResourcePath;
			SkinAssembly = skinAssembly;
		}

		public string SkinName { get; }
		public string SkinResourcePath { get; }
		public Assembly SkinAssembly { get; }
	}
}

namespace DevExpress.Skins
{
	using DevExpress.Skins.Info;

	public partial class SkinManager
	{
		readonly List<SkinBlobXmlCreator> skins = new List<SkinBlobXmlCreator>();

		public static SkinManager Default { get; } = new SkinManager();

		public IList<SkinBlobXmlCreator> Skins => skins;

		public void RegisterSkin(SkinBlobXmlCreator creator)
		{
			skins.RemoveAll(s => s.SkinName == creator.SkinName);
			skins.Add(creator);
		}

		public bool IsSkinRegistered(string name) => skins.Exists(s => s.SkinName == name);
	}
}
