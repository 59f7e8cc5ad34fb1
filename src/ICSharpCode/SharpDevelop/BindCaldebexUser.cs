using System;
using DorneFen;
using DraneNex.DataServer;

namespace ICSharpCode.SharpDevelop
{
	/// <summary>
	/// Binds a cloud user to this machine: the user's local database and its copy in the cloud.
	/// </summary>
	public class BindCaldebexUser
	{
		/// <summary>
		/// The user's database file, as DataContext names it: localdata\&lt;id&gt;\&lt;id&gt;.db.
		/// </summary>
		public string GetDBPath(string caldebexId)
		{
			return DataContext.GetAppDataPath(caldebexId) + "\\" + caldebexId + ".db";
		}

		/// <summary>
		/// Fetches the cloud copy of the user's database beside it, where opening the store applies it;
		/// false when the cloud file service could not be reached. It runs on the login's own thread.
		/// </summary>
		public bool BindUser(string caldebexId)
		{
			try {
				new EvraroMindSyncManage().Download(caldebexId, GetDBPath(caldebexId), null, null);
				return true;
			} catch (Exception) {
				return false;
			}
		}
	}
}
