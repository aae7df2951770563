using DevExpress.Skins;
using DevExpress.UserSkins;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>The touch skin library registers its skin.</summary>
	public sealed class TouchSkinsTests
	{
		[Fact]
		public void RegisterMakesTheTouchSkinKnown()
		{
			// The name must match the one the library registers, exactly.
			TouchSkins.Register();
			Assert.True(SkinManager.Default.IsSkinRegistered("Metropolis Dark 4 Touch"));
		}
	}
}
