/*
 * Downloads a package into the first free numbered file in a folder, reporting progress in dialog
 * 0, then asks the system to install it. OnPreExecute shows the dialog; DoInBackground downloads
 * and clears the folder's earlier entries; OnPostExecute closes the dialog and prompts install
 * unless file was cleared.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Java.Net;
using System.IO;
using Java.IO;
using Android.App;
using Android.Views;
using LanvoDex;
using Android.Content;
using Android.Net;

namespace ChargeCards.Utils
{
	public class AutoUpdateAppAsync: AsyncTask
	{
		/// <summary>
		/// These three must be set before the task runs: the download address, a name format taking
		/// the index as {0}, and a path whose folder receives the file.
		/// </summary>
		public string WEB_CABRIDE_PACKAGE;
		public string FILE_CABRIDE_FILE_NAME;
		public string FILE_CABRIDE_PACKAGE;
		
		string file;
		protected override void OnPreExecute()
		{
			base.OnPreExecute();
			Application.MyApplication.ShowDialog(0);

		}

		protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] values)
		{
			try
			{
				Java.IO.File dir;
				string path, last;
				int countread, filesCount, i;
				long count;
				string[] files;
				URL url = new URL(WEB_CABRIDE_PACKAGE);
				URLConnection conexion = url.OpenConnection();
				conexion.Connect();
				var lenghtOfFile = conexion.ContentLength;
				string pCurpath = Path.GetDirectoryName(FILE_CABRIDE_PACKAGE);
				dir = new Java.IO.File(pCurpath);
				dir.Mkdirs();

				// The folder is listed before the download, so the new file is not among the
				// entries removed afterwards.
				files = dir.List();
				file = FILE_CABRIDE_PACKAGE;
				pCurpath += "";
				i = 0;
				// Finds the first unused index: if names 0 and 1 exist, the loop ends with file
				// set to name 2.
				do
				{
					file = Path.Combine(pCurpath, string.Format(FILE_CABRIDE_FILE_NAME, i));
					last = pCurpath;
					path = FILE_CABRIDE_FILE_NAME;
					filesCount = i;
					i = filesCount + 1;
				}
				while (System.IO.File.Exists(Path.Combine(last, string.Format(path, filesCount))));

				var inp = url.OpenStream();
				using (FileStream writeStream = System.IO.File.Open(file, FileMode.Create))
				{
					byte[] buffer = new byte[1024];
					count = 0;
					while (count < lenghtOfFile)
					{
						countread = inp.Read(buffer, 0, buffer.Length);
						if (countread <= 0)
							throw new System.IO.IOException("Connection closed before download completed");
						count += countread;
						// Percent done: 512 of 2048 bytes gives 25.
						long lvl = (count * 100) / lenghtOfFile;
						Application.MyApplication.MyProgressDialog.Progress = Convert.ToInt32(lvl);
						PublishProgress(lvl);
						writeStream.Write(buffer, 0, countread);
					}

				}

				inp.Close();
				foreach (string file_to_delete in files)
				{
					try
					{
						Java.IO.File check = new Java.IO.File(pCurpath + file_to_delete);
						check.Delete();
					}
					catch (Exception)
					{
						//If it fails we keep it 
					}

				}

			}
			catch (Exception)
			{
				// A null file tells OnPostExecute to skip the install prompt.
				file = null;
			}

			return null;
		}
		protected override void OnPostExecute(Java.Lang.Object result)
		{

			Application.MyApplication.DismissDialog(0);
			if (file == null)
				return;
			var promptInstall = new Intent(Android.Content.Intent.ActionView);
			promptInstall.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(file)), "application/vnd.android.package-archive");

			Application.MyApplication.StartActivity(promptInstall);
		}

		protected void onProgressUpdate(string[] progress)
		{
			Application.MyApplication.MyProgressDialog.Progress = Convert.ToInt32(progress[0]);
		}

	}
}
