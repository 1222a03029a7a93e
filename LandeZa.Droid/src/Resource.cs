#pragma warning disable 1591

namespace LandeZa.Droid
{
	// Aapt のスケルトン クラスが ../../Resources/Resource.designer.cs の生成中に作成されました。
	// このファイルを変更しないでください。

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource
	{
		static Resource()
		{
			Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
