namespace PizzaTimer.Properties
{
	/// <summary>
	/// A strongly-typed resource class, for looking up the sounds and images in Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					resourceMan = new System.Resources.ResourceManager("PizzaTimer.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.IO.UnmanagedMemoryStream boing {
			get {
				return ResourceManager.GetStream("boing");
			}
		}

		internal static System.IO.UnmanagedMemoryStream buzzer {
			get {
				return ResourceManager.GetStream("buzzer");
			}
		}

		internal static System.IO.UnmanagedMemoryStream chime {
			get {
				return ResourceManager.GetStream("chime");
			}
		}

		internal static System.IO.UnmanagedMemoryStream gong {
			get {
				return ResourceManager.GetStream("gong");
			}
		}

		internal static System.Drawing.Bitmap Down {
			get {
				return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Down")));
			}
		}

		internal static System.Drawing.Bitmap icon_speaker {
			get {
				return ((System.Drawing.Bitmap)(ResourceManager.GetObject("icon_speaker")));
			}
		}

		internal static System.Drawing.Bitmap Up {
			get {
				return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Up")));
			}
		}
	}
}
