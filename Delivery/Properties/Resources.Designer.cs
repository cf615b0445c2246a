namespace Delivery.Properties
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
				if (Delivery.Properties.Resources.resourceMan == null)
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("Delivery.Properties.Resources", typeof(Delivery.Properties.Resources).Assembly);
					Delivery.Properties.Resources.resourceMan = resourceManager;
				}
				return Delivery.Properties.Resources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return Delivery.Properties.Resources.resourceCulture;
			}
			set
			{
				Delivery.Properties.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap Add
		{
			get
			{
				object obj = Delivery.Properties.Resources.ResourceManager.GetObject("Add", Delivery.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Close_Square
		{
			get
			{
				object obj = Delivery.Properties.Resources.ResourceManager.GetObject("Close_Square", Delivery.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap close
		{
			get
			{
				object obj = Delivery.Properties.Resources.ResourceManager.GetObject("close", Delivery.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap del
		{
			get
			{
				object obj = Delivery.Properties.Resources.ResourceManager.GetObject("del", Delivery.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap delete
		{
			get
			{
				object obj = Delivery.Properties.Resources.ResourceManager.GetObject("delete", Delivery.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap post
		{
			get
			{
				object obj = Delivery.Properties.Resources.ResourceManager.GetObject("post", Delivery.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 打印机
		{
			get
			{
				object obj = Delivery.Properties.Resources.ResourceManager.GetObject("打印机", Delivery.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 查询
		{
			get
			{
				object obj = Delivery.Properties.Resources.ResourceManager.GetObject("查询", Delivery.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}
	}
}
