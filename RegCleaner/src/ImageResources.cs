using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class ImageResources
{
	internal static ResourceManager GetResourceManager()
	{
		bool flag = ImageResources.resourceMan == null;
		if (flag)
		{
			ResourceManager resourceManager = new ResourceManager(StringResolver.ResolveString(-1703033028), typeof(ImageResources).Assembly);
			ImageResources.resourceMan = resourceManager;
		}
		return ImageResources.resourceMan;
	}

	internal static CultureInfo GetCulture()
	{
		return ImageResources.resourceCulture;
	}

	internal static void SetCulture(CultureInfo value)
	{
		ImageResources.resourceCulture = value;
	}

	internal static Bitmap GetImage01()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703032998), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage02()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033012), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage03()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033024), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage04()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703032972), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage05()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703032984), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage06()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703032990), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage07()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033196), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage08()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033208), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage09()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033156), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage10()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033168), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage11()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033180), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage12()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033128), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage13()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033140), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage14()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033093), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage15()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033116), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage16()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033328), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage17()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033284), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage18()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033305), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage19()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033263), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage20()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033279), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage21()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033226), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage22()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703033241), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage23()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028335), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage24()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028350), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage25()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028303), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage26()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028258), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage27()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028270), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage28()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028239), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage29()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028464), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage30()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028432), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage31()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028392), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage32()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028416), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage33()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028376), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage34()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028592), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage35()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028601), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage36()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028560), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage37()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028522), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage38()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028483), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage39()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028500), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage40()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028710), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage41()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028735), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage42()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028695), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage43()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028659), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage44()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028625), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage45()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027823), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage46()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027835), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage47()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027785), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage48()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027806), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage49()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027764), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage50()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027715), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage51()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027729), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage52()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027944), ImageResources.resourceCulture);
	}

	internal static Icon GetIcon()
	{
		return (Icon)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027949), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage53()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027962), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage54()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027914), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage55()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027931), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage56()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027888), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage57()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027901), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage58()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027858), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage59()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028071), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage60()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028092), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage61()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028039), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage62()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028050), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage63()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028061), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage64()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028016), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage65()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028029), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage66()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027985), ImageResources.resourceCulture);
	}

	internal static UnmanagedMemoryStream GetStream2()
	{
		return ImageResources.GetResourceManager().GetStream(StringResolver.ResolveString(-1703028198), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage67()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028164), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage68()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028170), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage69()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028181), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage70()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028131), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage71()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028142), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage72()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028158), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage73()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028110), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage74()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703028126), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage75()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027327), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage76()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027296), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage77()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027202), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage78()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027432), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage79()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027446), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage80()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027393), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage81()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027414), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage82()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027378), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage83()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027333), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage84()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027559), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage85()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027573), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage86()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027528), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage87()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027543), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage88()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027492), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage89()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027511), ImageResources.resourceCulture);
	}

	internal static Bitmap GetImage90()
	{
		return (Bitmap)ImageResources.GetResourceManager().GetObject(StringResolver.ResolveString(-1703027469), ImageResources.resourceCulture);
	}

	private static ResourceManager resourceMan;

	private static CultureInfo resourceCulture;
}
