/*
 * Copies a file from a source location, given as an HTTP URL or a file path, to a uniquely named
 * temporary file in the current directory so subclasses can edit it, then writes that copy to a
 * target location and deletes it. LoadWebFile must run before PersistWebFile, because both rely on
 * the temp path it sets.
 */
using System;
using System.Net;
using System.IO;
using System.Diagnostics;

namespace BIUtilities.Publish
{
    public class LocalWebFileEdit
    {
        private string _sourceFileUrl;
        private string _targetFileUrl;
        private string _localFileTemp;

        public string SourceFile { get { return _sourceFileUrl; } set { _sourceFileUrl = value; } }
        public string TargetFile { get { return _targetFileUrl; } set { _targetFileUrl = value; } }

        protected string LocalTempFile { get { return _localFileTemp; } set { _localFileTemp = value; } }

        public void LoadWebFile()
        {
            _localFileTemp = Path.Combine(Environment.CurrentDirectory, Guid.NewGuid().ToString());
            // The source extension is kept so file-type-aware readers open the copy; with no dot
            // in the file name, the copy has no extension.
            int extensionIndex = _sourceFileUrl.LastIndexOf(".");
            if (extensionIndex > _sourceFileUrl.LastIndexOfAny(new char[] { '/', '\\' }))
            {
                _localFileTemp += _sourceFileUrl.Substring(extensionIndex);
            }
            // Upper-casing makes the check case-insensitive, and HTTPS URLs match too; anything
            // else is copied as a file path.
            if (_sourceFileUrl.ToUpper().StartsWith("HTTP"))
            {
                ExecuteWebDownload(_sourceFileUrl, _localFileTemp);
            }
            else
            {
                File.Copy(_sourceFileUrl, _localFileTemp);
            }
        }

        public void PersistWebFile()
        {
            try
            {
                if (_targetFileUrl.ToUpper().StartsWith("HTTP"))
                {
                    ExecuteWebUpload(_localFileTemp, _targetFileUrl);
                }
                else
                {
                    // File.Copy here does not overwrite, so a target path that already exists
                    // makes it throw.
                    File.Copy(_localFileTemp, _targetFileUrl);
                }
            }
            finally
            {
                // The temp copy is deleted even when the upload or copy fails, so a retry needs a
                // fresh LoadWebFile.
                if (File.Exists(_localFileTemp))
                {
                    File.Delete(_localFileTemp);
                }
            }
        }


        private void ExecuteWebDownload(string remoteFileUrl, string localFilePath)
        {
            Trace.WriteLine("Web Download: " + remoteFileUrl);
            using (WebClient client = new WebClient())
            {
                client.UseDefaultCredentials = true;
                client.Credentials = CredentialCache.DefaultNetworkCredentials;
                client.DownloadFile(remoteFileUrl, localFilePath);
            }
        }

        private void ExecuteWebUpload(string localFilePath, string remoteFileUrl)
        {
            using (WebClient client = new WebClient())
            {
                client.UseDefaultCredentials = true;
                client.Credentials = CredentialCache.DefaultNetworkCredentials;
                client.UploadFile(remoteFileUrl, "PUT", localFilePath);
            }
        }
    }
}
