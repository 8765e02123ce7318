// Stand-in for MonoMac on macOS: AppKit's nib loading. It reads the .xib file of the nib's name
// beside the program, creates its objects, sets their outlets, actions and delegates, then sends
// each of them AwakeFromNib.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using MonoMac.Foundation;

namespace MonoMac.AppKit
{
	static class Nib
	{
		internal static void Load (string sNib, NSObject owner)
		{
			XElement objects = XDocument.Load (Path.Combine (AppContext.BaseDirectory, sNib + ".xib")).Root.Element ("objects");
			Dictionary<string, NSObject> dictObjects = new Dictionary<string, NSObject> ();
			NSWindow window = null;
			foreach (XElement e in objects.Descendants ()) {
				string sId = (string)e.Attribute ("id");
				NSObject o = null;
				switch (e.Name.LocalName) {
				case "customObject":
					o = sId == "-2" ? owner : sId == "-3" ? NSApplication.SharedApplication : sId == "-1" ? null : (NSObject)Activator.CreateInstance (Registered (e));
					break;
				case "window":
					window = (NSWindow)Activator.CreateInstance (Registered (e) ?? typeof (NSWindow), new NSCoder ());
					window.title = (string)e.Attribute ("title");
					o = window;
					break;
				case "popUpButton":
					o = new NSPopUpButton ();
					break;
				case "textField":
					o = new NSTextField ();
					break;
				case "button":
					o = new NSButton { name = (string)e.Element ("buttonCell")?.Attribute ("title") };
					break;
				}
				if (o is NSControl control) {
					control.window = window;
					window.controls.Add (control);
				}
				if (o != null) {
					dictObjects[sId] = o;
				}
			}

			foreach (XElement connections in objects.Descendants ("connections")) {
				NSObject source = dictObjects[(string)connections.Parent.Attribute ("id")];
				foreach (XElement outlet in connections.Elements ("outlet")) {
					NSObject destination = dictObjects[(string)outlet.Attribute ("destination")];
					SetOutlet (source, (string)outlet.Attribute ("property"), destination);
					if (destination is NSControl control && control.name == null) {
						control.name = (string)outlet.Attribute ("property");
					}
				}
				foreach (XElement action in connections.Elements ("action")) {
					((NSControl)source).action = (string)action.Attribute ("selector");
					((NSControl)source).target = dictObjects[(string)action.Attribute ("target")];
				}
			}

			foreach (NSObject o in dictObjects.Values.Distinct ()) {
				o.AwakeFromNib ();
			}
		}

		/// <summary>
		/// The class of the program registered under the object's custom class name, if it has one.
		/// </summary>
		static Type Registered (XElement e)
		{
			string sClass = (string)e.Attribute ("customClass");
			return sClass == null ? null : Assembly.GetEntryAssembly ().GetTypes ().First (t => t.GetCustomAttribute<RegisterAttribute> ()?.Name == sClass);
		}

		/// <summary>
		/// Sets the property marked as an outlet of that name, or exported under it.
		/// </summary>
		static void SetOutlet (NSObject source, string sProperty, NSObject destination)
		{
			for (Type type = source.GetType (); type != null; type = type.BaseType) {
				foreach (PropertyInfo property in type.GetProperties (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if ((property.Name == sProperty && property.IsDefined (typeof (OutletAttribute))) || property.GetCustomAttribute<ExportAttribute> ()?.Selector == sProperty) {
						property.SetValue (source, destination);
						return;
					}
				}
			}
			throw new InvalidOperationException (source.GetType ().Name + " has no outlet " + sProperty);
		}
	}
}
