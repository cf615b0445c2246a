namespace SellManage.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (SellManage.Properties.Resources.resourceMan == null)
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("SellManage.Properties.Resources", typeof(SellManage.Properties.Resources).Assembly);
					SellManage.Properties.Resources.resourceMan = resourceManager;
				}
				return SellManage.Properties.Resources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return SellManage.Properties.Resources.resourceCulture;
			}
			set
			{
				SellManage.Properties.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap Add
		{
			get
			{
				object obj = SellManage.Properties.Resources.ResourceManager.GetObject("Add", SellManage.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap close
		{
			get
			{
				object obj = SellManage.Properties.Resources.ResourceManager.GetObject("close", SellManage.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap del
		{
			get
			{
				object obj = SellManage.Properties.Resources.ResourceManager.GetObject("del", SellManage.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap post
		{
			get
			{
				object obj = SellManage.Properties.Resources.ResourceManager.GetObject("post", SellManage.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 打印机
		{
			get
			{
				object obj = SellManage.Properties.Resources.ResourceManager.GetObject("打印机", SellManage.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}
	}
}
