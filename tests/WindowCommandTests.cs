/*
 * Sends window system commands straight to the main form's WndProc on both kinds of main window
 * and records which MainApplication events are raised, and in what order. A second test opens two
 * documents in the ribbon window and follows which document ribbon is merged into the main ribbon
 * as the active document changes and one is closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>The window command messages of both main windows and the ribbon merging of documents.</summary>
	public sealed class WindowCommandTests
	{
		const int SystemCommand = 0x0112;
		/// <summary>
		/// The Win32 WM_SYSCOMMAND message and its SC_MINIMIZE, SC_MAXIMIZE and SC_RESTORE command
		/// values.
		/// </summary>
		const int Minimize = 0xF020, Maximize = 0xF030, Restore = 0xF120;

		/// <summary>
		/// Subscribes to six events and records each name as it is raised; the cancelable ones set
		/// Cancel when their name matches the given one.
		/// </summary>
		static List<string> Listen(MainApplication app, string cancelled)
		{
			List<string> heard = new List<string>();
			foreach (string name in new[] { "Starting", "Exiting2", "Initializing" })
			{
				// Each handler keeps its own event name.
				string current = name;
				Add(app, name, new EventHandler<CancelEventArgs>((sender, e) => { heard.Add(current); e.Cancel = current == cancelled; }));
			}
			foreach (string name in new[] { "Opened", "Loaded", "Started2" })
			{
				string current = name;
				Add(app, name, new EventHandler((sender, e) => heard.Add(current)));
			}
			return heard;
		}

		static void Add(MainApplication app, string name, Delegate handler)
		{
			// Subscribes by invoking the event's public add_ accessor found by name.
			typeof(MainApplication).GetMethod("add_" + name).Invoke(app, new object[] { handler });
		}

		static void Send(Form form, int command)
		{
			// Calls WndProc directly instead of posting the message, then pumps so the effects
			// settle.
			StartedProgram.Call(form, "WndProc", Message.Create(form.Handle, SystemCommand, (IntPtr)command, IntPtr.Zero));
			StartedProgram.Pump();
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void SystemCommandsReachTheApplicationHandlersWhichMayHandleThem(bool modernUI)
		{
			using (StartedProgram program = new StartedProgram("<Settings ModernUI=\"" + modernUI.ToString().ToLowerInvariant() + "\" />"))
			{
				List<string> heard = Listen(program.App, "Starting");
				Send(program.MainForm, Minimize);
				Send(program.MainForm, Maximize);
				Send(program.MainForm, Restore);
				// The same order is expected with both window kinds, although the Starting handler
				// cancels.
				Assert.Equal(new[] { "Starting", "Exiting2", "Loaded", "Initializing", "Started2" }, heard);
			}
		}

		[Fact]
		public void ActiveDocumentRibbonMergesIntoTheMainRibbonAndUnmergesOnClose()
		{
			using (StartedProgram program = new StartedProgram())
			{
				RibbonControl main = ((RibbonForm)program.MainForm).Ribbon;
				string first = program.NewFile("one"), second = program.NewFile("two");
				program.App.DocumentManager.ShowDocument(first);
				program.App.DocumentManager.ShowDocument(second);
				StartedProgram.Pump();
				BaseDocument[] documents = program.Documents;
				// Each document control is an IDocumentEditor with its own ribbon.
				Func<BaseDocument, RibbonControl> ribbon = document => ((IDocumentEditor)document.Control).Ribbon;
				// The document shown last is active, so only its ribbon is merged.
				Assert.Same(main, ribbon(documents[1]).MergeOwner);
				Assert.Null(ribbon(documents[0]).MergeOwner);

				// Activating the other document moves the merge to its ribbon and removes the
				// previous one.
				program.App.DocumentManager.View.Controller.Activate(documents[0]);
				StartedProgram.Pump();
				Assert.Same(main, ribbon(documents[0]).MergeOwner);
				Assert.Null(ribbon(documents[1]).MergeOwner);

				RibbonControl closedRibbon = ribbon(documents[0]);
				program.App.DocumentManager.View.Controller.Close(documents[0]);
				StartedProgram.Pump();
				// Closing a document leaves its ribbon unmerged and merges the ribbon of the
				// remaining document.
				Assert.Null(closedRibbon.MergeOwner);
				Assert.Same(main, ribbon(documents[1]).MergeOwner);
				Assert.Empty(program.Shown);
			}
		}
	}
}
