/*
 * Tests MyForm and Upgrade.ComputeRegisterID on a live WinForms message loop. The constructor
 * reads product ids and license file names out of MyForm.cs by regex, registers both installations
 * under the HKLM uninstall key, and Dispose removes those keys and folders again. Run shows the
 * form, executes each test body once the form is up, closes stray windows, and rethrows any
 * failure afterwards. Private controls are reached through reflection, so field names here must
 * match MyForm's. One start test expects a local HTTP listener to answer the upgrade request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace LicenseUpgrader5.Tests
{
	// Each test registers both installations as the installer would: version 4 in a folder
	// holding its license file, version 5 in an empty folder.
	public class MyFormTests : IDisposable
	{
		const string UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";

		/// <summary>
		/// Both arrays keep source order: index 0 is version 4 and index 1 is version 5.
		/// </summary>
		readonly string[] productIds, licenseFiles;
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own pair of empty temp
		/// folders.
		/// </summary>
		readonly string folder4 = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		readonly string folder5 = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		public MyFormTests()
		{
			// The product ids and the license file names (version 4, then 5), as MyForm names them.
			string source = Source();
			// Captures the string argument of each GetInstallationPath call; the loop below needs
			// at least two matches or it throws IndexOutOfRangeException.
			productIds = Regex.Matches(source, @"GetInstallationPath\(""([^""]+)""\)").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
			// Matches a literal such as "\\name.lic" as written in C# source, that is, a quote,
			// two backslash characters, the name and a quote.
			licenseFiles = Regex.Matches(source, @"""\\\\(\w+\.lic)""").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
			File.WriteAllText(Path.Combine(folder4, licenseFiles[0]), "license");

			string[] folders = { folder4, folder5 };
			for (int i = 0; i < 2; i++)
				using (RegistryKey key = Registry.LocalMachine.CreateSubKey(UninstallKey + productIds[i]))
					key.SetValue("InstallLocation", folders[i]);
		}

		public void Dispose()
		{
			// The false argument skips missing keys, which matters because one test deletes them
			// itself.
			foreach (string id in productIds)
				Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + id, false);
			Directory.Delete(folder4, true);
			Directory.Delete(folder5, true);
		}

		/// <summary>
		/// CallerFilePath fills in this file's compile-time path, so MyForm.cs is found at
		/// tests/../src, and the source tree must exist when the tests run.
		/// </summary>
		static string Source([CallerFilePath] string self = "")
		{
			return File.ReadAllText(Path.Combine(Path.GetDirectoryName(self), "..", "src", "MyForm.cs"));
		}

		static T Get<T>(MyForm form, string name)
		{
			// GetField returns null for an unknown name, so a renamed control fails here with
			// NullReferenceException.
			return (T)typeof(MyForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		// Runs the form as Program does and calls 'act' once it is shown, then closes it.
		// Every other window (a message box) is closed from a timer; their captions are returned.
		static List<string> Run(MyForm form, Action act)
		{
			var dialogs = new List<string>();
			Exception error = null;
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// ToList snapshots OpenForms because closing a form changes the collection during
				// the loop.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f != form) { dialogs.Add(f.Text); f.Close(); }
			};
			// BeginInvoke defers the body until the Shown event has finished. The test code then
			// runs on the UI thread.
			form.Shown += (s, e) => form.BeginInvoke(new Action(() =>
			{
				// The exception is held rather than thrown so it cannot escape the message loop.
				// Closing the main form then ends Application.Run.
				try { act(); }
				catch (Exception ex) { error = ex; }
				form.Close();
			}));
			timer.Start();
			Application.Run(form);
			timer.Dispose();
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
			return dialogs;
		}

		static void FillContactAndCode(MyForm form, string code)
		{
			Get<TextBox>(form, "textBoxFirstName").Text = "Ada";
			Get<TextBox>(form, "textBoxLastName").Text = "Lovelace";
			Get<TextBox>(form, "textBoxAddress").Text = "1 Main St";
			Get<TextBox>(form, "textBoxCountry").Text = "UK";
			Get<TextBox>(form, "textBoxEmail").Text = "ada@example.org";
			Get<TextBox>(form, "textBoxUpgradeCode").Text = code;
		}

		[Fact]
		public void ShownFindsBothInstallationsAndFillsTheRegIds()
		{
			var form = new MyForm();
			var dialogs = Run(form, () =>
			{
				Assert.Equal(folder4, Get<TextBox>(form, "textBoxDavid4Folder").Text);
				Assert.Equal(folder5, Get<TextBox>(form, "textBoxDavid5Folder").Text);
				// Version 4 ids carry three groups of four hex digits and version 5 ids carry
				// four, one group per pair of hash bytes.
				Assert.Matches("^D4P-0(-[0-9A-F]{4}){3}$", Get<TextBox>(form, "textBoxDavid4RegId").Text);
				Assert.Matches("^D5P-0(-[0-9A-F]{4}){4}$", Get<TextBox>(form, "textBoxDavid5RegId").Text);
			});
			Assert.Empty(dialogs);
		}

		[Fact]
		public void ShownWithoutInstallationsWarnsAndUnlocksTheFolderBoxes()
		{
			// Without the false flag this throws if a key is absent. The constructor has just
			// created both keys.
			foreach (string id in productIds)
				Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + id);
			var form = new MyForm();
			var dialogs = Run(form, () =>
			{
				Assert.False(Get<TextBox>(form, "textBoxDavid4Folder").ReadOnly);
				Assert.False(Get<TextBox>(form, "textBoxDavid5Folder").ReadOnly);
			});
			Assert.Equal(new[] { "PC License Upgrading", "PC License Upgrading" }, dialogs);
		}

		[Fact]
		public void ShownWarnsOfAnUnlicensedVersion4AndALicensedVersion5()
		{
			// Moving the file leaves version 4 unlicensed and gives version 5 a license under its
			// own file name.
			File.Move(Path.Combine(folder4, licenseFiles[0]), Path.Combine(folder5, licenseFiles[1]));
			Assert.Equal(new[] { "License Upgrading", "PC License Upgrading" }, Run(new MyForm(), () => { }));
		}

		[Fact]
		public void RegisterIdIsStableAndHasTheVersionLayout()
		{
			string id4 = Upgrade.ComputeRegisterID(false, "D4P", "0", "SALT", (sbyte)'/', true);
			Assert.Equal(id4, Upgrade.ComputeRegisterID(false, "D4P", "0", "SALT", (sbyte)'/', true));
			// With oldFormat, i runs 0 to 5 and a dash goes before i = 0, 2 and 4, giving
			// "D4P-0-XXXX-XXXX-XXXX".
			Assert.Matches("^D4P-0(-[0-9A-F]{4}){3}$", id4);
			Assert.Matches("^D5E-0(-[0-9A-F]{4}){4}$", Upgrade.ComputeRegisterID(false, "D5E", "0", "SALT", (sbyte)'/', false));
			// With isUsb true the hashed hardware part is the drive's volume label plus its total
			// size instead of the machine name, so the id must change.
			Assert.NotEqual(id4, Upgrade.ComputeRegisterID(true, "D4P", "0", "SALT", (sbyte)'/', true));
		}

		[Fact]
		public void StartStaysDisabledUntilTheFormIsCompleteAndTheCodeChecks()
		{
			var form = new MyForm();
			Run(form, () =>
			{
				var start = Get<Button>(form, "buttonStart");
				// Start is forced on first, so each false result shows the form's own checks
				// turned it off. The checks cover a complete form with this code, a three-part
				// code, and a blank country.
				start.Enabled = true;
				FillContactAndCode(form, "ABCDE-D4T5XYZ-12345678-000000");
				Assert.False(start.Enabled);
				Get<TextBox>(form, "textBoxUpgradeCode").Text = "ABCDE-D4T5XYZ-12345678";
				Assert.False(start.Enabled);
				Get<TextBox>(form, "textBoxUpgradeCode").Text = "ABCDE-D4T5XYZ-12345678-000000";
				Get<TextBox>(form, "textBoxCountry").Text = " ";
				Assert.False(start.Enabled);
			});
		}

		[Fact]
		public void TypingTheTestKeysUnlocksTheForm()
		{
			var form = new MyForm();
			Run(form, () =>
			{
				var log = Get<TextBox>(form, "textBoxLog");
				// OnKeyPress is protected, so it is invoked by reflection to feed key presses
				// straight to the log box.
				MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
				foreach (char c in "dnstuff")
					onKeyPress.Invoke(log, new object[] { new KeyPressEventArgs(c) });
				Assert.False(Get<TextBox>(form, "textBoxDavid4Folder").ReadOnly);
				Assert.False(Get<TextBox>(form, "textBoxDavid5RegId").ReadOnly);
				Assert.True(Get<RadioButton>(form, "radioButtonD5E").Enabled);
				Assert.True(Get<Button>(form, "buttonStart").Enabled);
				Assert.Contains("Debug on", log.Text);
			});
		}

		[Fact]
		public void StartSendsTheFormAndReportsTheRefusal()
		{
			string query = null;
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:18080/");
			listener.Start();
			// BeginGetContext is called once, so the listener serves a single request. The
			// callback runs on a pool thread, and query is read only after Run returns.
			listener.BeginGetContext(ar =>
			{
				HttpListenerContext context = listener.EndGetContext(ar);
				query = context.Request.Url.Query;
				byte[] reply = Encoding.ASCII.GetBytes("Error 401: upgrade code unknown");
				context.Response.OutputStream.Write(reply, 0, reply.Length);
				context.Response.Close();
			}, null);

			var form = new MyForm();
			string clipboard = null, reg4 = null, reg5 = null;
			var dialogs = Run(form, () =>
			{
				reg4 = Get<TextBox>(form, "textBoxDavid4RegId").Text;
				reg5 = Get<TextBox>(form, "textBoxDavid5RegId").Text;
				FillContactAndCode(form, "ABCDE-D4T5XYZ-12345678-000000");
				Get<Button>(form, "buttonStart").Enabled = true;
				Get<Button>(form, "buttonStart").PerformClick();
				// Read inside the body because the clipboard needs the STA UI thread.
				clipboard = Clipboard.GetText();
			});
			listener.Close();

			// The query is URL-encoded, so a space becomes "+" and "@" becomes "%40".
			foreach (string part in new[] { "reg_id4=" + reg4, "reg_id5=" + reg5, "upgrade_code=ABCDE-D4T5XYZ-12345678-000000", "usb=0",
				"customer_first_name=Ada", "customer_last_name=Lovelace", "customer_address=1+Main+St", "customer_country=UK", "customer_email=ada%40example.org" })
				Assert.Contains(part, query);
			Assert.Contains("Server response: Error 401: upgrade code unknown", Get<TextBox>(form, "textBoxLog").Text);
			Assert.StartsWith("Upgrade has failed.", clipboard);
			Assert.Contains("reg_id4=" + reg4, clipboard);
			Assert.Equal(new[] { "Upgrade failed" }, dialogs);
		}

		[Fact]
		public void StartWithoutServerAsksToTryAgain()
		{
			// No listener is started here, so the request fails and the form is expected to log a
			// retry message without a dialog.
			var form = new MyForm();
			var dialogs = Run(form, () =>
			{
				FillContactAndCode(form, "ABCDE-D4T5XYZ-12345678-000000");
				Get<Button>(form, "buttonStart").Enabled = true;
				Get<Button>(form, "buttonStart").PerformClick();
				Assert.EndsWith("Please try again in a few minutes." + Environment.NewLine, Get<TextBox>(form, "textBoxLog").Text);
			});
			Assert.Empty(dialogs);
		}

		[Fact]
		public void QuitClosesTheWindow()
		{
			var form = new MyForm();
			Run(form, () =>
			{
				Get<Button>(form, "buttonQuit").PerformClick();
				Assert.True(form.IsDisposed);
			});
		}
	}
}
