/*
 * Holds the serialized list of workspaces and the name of the active one. Both setters turn null
 * into an empty value, and PruneWorkspaces drops entries whose file no longer exists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
	[Serializable]
	public sealed class ApplicationWorkspacesManagement
	{
		private string fActiveWorkspace = String.Empty;
		private List<ApplicationWorkspace> fWorkspaces = new List<ApplicationWorkspace>();

		#region Properties
		[XmlAttribute("ActiveWorkspace")]
		public string ActiveWorkspace {
			get { return fActiveWorkspace; }
			set { fActiveWorkspace = value ?? String.Empty; }
		}

		[XmlElement("Workspace")]
		public List<ApplicationWorkspace> Workspaces {
			get { return fWorkspaces; }
			set {
				fWorkspaces = value;
				if (fWorkspaces == null)
					fWorkspaces = new List<ApplicationWorkspace>();
			}
		}
		#endregion

		public void PruneWorkspaces()
		{
			// Removals are collected first because changing the list inside foreach would throw.
			// Remove then matches entries through the case-insensitive Equals on the file name.
			var itemsToRemove = new List<ApplicationWorkspace>();
			foreach (var item in Workspaces)
				if (!System.IO.File.Exists(item.FileName))
					itemsToRemove.Add(item);
			// remove inactive
			foreach (var item in itemsToRemove)
				Workspaces.Remove(item);
		}
	}
}
