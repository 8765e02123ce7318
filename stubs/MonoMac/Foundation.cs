// Stand-in for MonoMac on macOS: MonoMac.Foundation, with the types and members that the
// Transliterator program calls, and the message sending that AppKit's stand-in needs.
using System;
using System.Reflection;

namespace MonoMac.Foundation
{
	public class NSObject : IDisposable
	{
		/// <summary>
		/// Set from a nib's "delegate" outlet; the application, a window or a text field sends its
		/// events to it.
		/// </summary>
		[Export ("delegate")]
		internal NSObject Delegate { get; set; }

		public virtual void AwakeFromNib ()
		{
		}

		public void Dispose ()
		{
		}

		/// <summary>
		/// Sends a message as the Objective-C runtime does: to the method exported under the
		/// selector. An object that has no such method ignores it.
		/// </summary>
		internal void Send (string sSelector, NSObject argument)
		{
			for (Type type = GetType (); type != null; type = type.BaseType) {
				foreach (MethodInfo method in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (method.GetCustomAttribute<ExportAttribute> ()?.Selector == sSelector) {
						method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, new object[] { argument }, null);
						return;
					}
				}
			}
		}
	}

	public class NSCoder : NSObject
	{
		internal NSCoder ()
		{
		}
	}

	public class NSNotification : NSObject
	{
		internal NSNotification ()
		{
		}
	}

	public class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}
		public string Name { get; }
	}

	public class ExportAttribute : Attribute
	{
		public ExportAttribute (string selector)
		{
			Selector = selector;
		}
		public string Selector { get; }
	}

	public class ActionAttribute : ExportAttribute
	{
		public ActionAttribute (string selector) : base (selector)
		{
		}
	}

	public class OutletAttribute : Attribute
	{
	}
}
