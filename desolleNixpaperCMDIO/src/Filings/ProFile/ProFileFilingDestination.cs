/*
 * Sends a document to a server over REST in two requests. The first posts field values as JSON to
 * create a document object, and the second posts the file to a link taken from that response. Save
 * drives the whole path. It asks CredentialsDialog for a password, writes the stream to a temp
 * file, and builds the JSON from a clone of ProFileSetting with naming placeholders replaced. It
 * then calls UploadDocument. Save needs ProFileServerSetting to be set; if it is null, the
 * exception is caught and Save returns false.
 */
using de.solleNix.paperCMD.IO.Filings.Common;
using de.solleNix.Mail;
using NLog;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	public class ProFileFilingDestination : IFilingDestination
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();

		ProFileServerSetting _proFileServerSetting;

		public ProFileServerSetting ProFileServerSetting { get => _proFileServerSetting; set => _proFileServerSetting = value; }

		ProFileSetting _proFileSetting = new ProFileSetting();

		public ProFileSetting ProFileSetting { get => _proFileSetting; set => _proFileSetting = value; }

		public override string ToString()
		{
			// Without server settings the destination shows as empty. The field part is appended
			// only when ProFileSetting has at least one non-empty value, for example
			// user@host:8080 T<->Amount=12;
			if (ProFileServerSetting == null)
				return string.Empty;

			if (string.IsNullOrWhiteSpace(ProFileSetting.ToString()))
				return ProFileServerSetting.ToString();

			return ProFileServerSetting.ToString() + "<->" + ProFileSetting.ToString();
		}

		/// <summary>
		/// Returns true only when both upload requests report Created. Every failure, including any
		/// exception, is logged and gives false.
		/// </summary>
		public bool Save(IFilingItem filingItem, bool saveFulltextSeparately)
		{
			logger.Trace("Try saving");
			string mimeType = "application/pdf";
			// Only Tiff maps to image/tiff; every other type is sent as application/pdf, matching
			// GetExtension.
			if (filingItem.FileType == FileType.Tiff)
				mimeType = "image/tiff";

			string extension = GetExtension(filingItem.FileType);
			try
			{

				// The password is asked for this tenant, server, port and user. A null dialog
				// stops the save before any temp file is written.
				CredentialsDialog dlg = CredentialsDialog.GetPassword(false, ProFileServerSetting.Tenant, ProFileServerSetting.Server, ProFileServerSetting.Port, ProFileServerSetting.Username);
				if (dlg == null)
				{
					logger.Error("CredentialsDialog is null");
					return false;
				}

				logger.Trace("First try saving to temp");
				// The temp name is BaseName plus the extension; an empty return means no file
				// could be created.
				string tempDocumentFilename = SaveDocumentToPaperCMDTemp(filingItem.DocumentStream, filingItem.BaseName + extension);

				if (!string.IsNullOrWhiteSpace(tempDocumentFilename))
				{
					logger.Trace("Generating Json-request");
					string jsonRequest = GenerateJsonRequest(filingItem);

					logger.Trace("Trying to upload document to PRO.FILE");
					IRestClient restClient = new RestClient($"{ProFileServerSetting.Server}:{ProFileServerSetting.Port}")
					{
						Authenticator = new HttpBasicAuthenticator(ProFileServerSetting.Username, dlg.Password)
					};

					if (UploadDocument(restClient, tempDocumentFilename, jsonRequest, mimeType))
					{
						logger.Trace("Succesfully uploaded document to PRO.FILE");
						// The temp file is removed only here, after a successful upload. On upload
						// failure or an exception it stays in the temp folder.
						File.Delete(tempDocumentFilename);
						logger.Trace("Tempfile deleted");
						return true;
					}
					else
					{
						logger.Trace("Failure trying to upload document to PRO.FILE");
						return false;
					}
				}
				else
				{
					logger.Trace("Failure trying to save document to temp-directory");
					return false;
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex);
				return false;
			}
		}

		/// <summary>
		/// Tiff gives .tif; the PDF types and any other value give .pdf.
		/// </summary>
		string GetExtension(FileType fileType)
		{
			switch (fileType)
			{
				case FileType.PDF:
				case FileType.PDF_A_1a:
				case FileType.PDF_A_1b:
				case FileType.PDF_A_2a:
					return ".pdf";
				case FileType.Tiff:
					return ".tif";
				default:
					return ".pdf";
			}
		}

		string SaveDocumentToPaperCMDTemp(Stream imageStream, string fileName)
		{
			if (imageStream == null)
				throw new ArgumentNullException("imageStream");

			// A non-seekable stream cannot be rewound or tell its position, so it is copied from
			// where it stands.
			if (imageStream.CanSeek)
				imageStream.Seek(0, SeekOrigin.Begin);

			// Files go into a paperCMD subfolder of the user temp path. CreateDirectory does
			// nothing when the folder already exists.
			string tempDir = Path.Combine(Path.GetTempPath(), "paperCMD");
			Directory.CreateDirectory(tempDir);

			string baseFilename = Path.GetFileNameWithoutExtension(fileName);
			string extension = Path.GetExtension(fileName);
			int i = 0;
			while (true)
			{
				bool created = false;
				try
				{
					logger.Trace("Trying to temporary save document to: {0}", fileName);
					// CreateNew throws IOException when the name is taken, and that drives the
					// retry. Any other IOException before the file exists also counts as an attempt;
					// one while copying ends the save, and the partial file is removed.
					using (FileStream fs = new FileStream(Path.Combine(tempDir, fileName), FileMode.CreateNew, FileAccess.Write))
					{
						created = true;
						imageStream.CopyTo(fs);
						return Path.Combine(tempDir, fileName);
					}
				}
				catch (IOException)
				{
					if (created)
					{
						File.Delete(Path.Combine(tempDir, fileName));
						return string.Empty;
					}
					// Retries use base(1).ext, base(2).ext and so on, so a taken scan.pdf leads to
					// scan(1).pdf. When i reaches 100 the method gives up with an empty string, so
					// at most 100 names are tried: the original plus (1) to (99).
					i++;
					fileName = $"{baseFilename}({i}){extension}";
					if (i == 100)
					{
						logger.Trace("Trying getting a temp filename exceeds 100");
						return string.Empty;
					}
				}
			}
		}

		string GenerateJsonRequest(IFilingItem filingItem)
		{
			List<ProFileFieldSetting> fieldValues = ProcessNaming(filingItem);
			return GenerateJsonRequest(fieldValues);
		}

		/// <summary>
		/// Works on a clone of ProFileSetting, so placeholder replacement never alters the
		/// configured values. Only fields with a non-empty value are rewritten. The returned list
		/// still holds every field, so blank ones are sent as empty strings.
		/// </summary>
		List<ProFileFieldSetting> ProcessNaming(IFilingItem filingItem)
		{
			ProFileSetting proFileSetting = ProFileSetting.Clone();
			// Parts keyed None are dropped; each remaining part's Value is the placeholder text
			// searched for in field values.
			List<de.solleNix.paperCMD.Common.IBaseNamingPart> namingParts = filingItem.BaseNamingSetting.BaseNamingParts.Where(b => b.Key != de.solleNix.paperCMD.Common.TextReplacements.None).ToList();
			
			foreach (ProFileFieldSetting fieldValue in proFileSetting.Fields.Where(f => !string.IsNullOrEmpty(f.Value)))
			{
				string modifiedValue = fieldValue.Value;
				foreach (de.solleNix.paperCMD.Common.IBaseNamingPart bnp in namingParts)
				{
					// For example, a field value Invoice_DATE with a Date part whose Value is DATE
					// becomes Invoice_ followed by ProcessingDate in the configured DateFormat.
					// Keys other than these four leave the text unchanged.
					switch (bnp.Key)
					{
						case de.solleNix.paperCMD.Common.TextReplacements.Date:
							modifiedValue = modifiedValue.Replace(bnp.Value, filingItem.ProcessingDate.ToString(filingItem.FormatSetting.DateFormat));
							break;
						case de.solleNix.paperCMD.Common.TextReplacements.Time:
							modifiedValue = modifiedValue.Replace(bnp.Value, filingItem.ProcessingTime.ToString(filingItem.FormatSetting.TimeFormat));
							break;
						case de.solleNix.paperCMD.Common.TextReplacements.DocumentReferenceOcrManual:
							modifiedValue = modifiedValue.Replace(bnp.Value, filingItem.DocumentReferenceOcrResult);
							break;
						case de.solleNix.paperCMD.Common.TextReplacements.Barcode:
							modifiedValue = modifiedValue.Replace(bnp.Value, filingItem.BarcodeResult);
							break;
					}
				}
				fieldValue.Value = modifiedValue;
			}
			return proFileSetting.Fields;
		}

		/// <summary>
		/// Maps each field's Url to its Value under a Values object, with both sides escaped. One
		/// field with Url a and Value x gives {"Values": {"a": "x"}}, apart from line breaks. An
		/// empty list gives a Values object with no entries.
		/// </summary>
		string GenerateJsonRequest(List<ProFileFieldSetting> fieldValues)
		{
			StringBuilder sb = new StringBuilder(255);
			sb.Append("{\"Values\": { \n");
			foreach (ProFileFieldSetting f in fieldValues)
			{
				sb.Append("\"" + EscapeJson(f.Url) + "\": \"" + EscapeJson(f.Value) + "\",\n");
			}
			// JSON allows no comma after the last entry, so the last ",\n" is taken off.
			if (fieldValues.Count > 0)
				sb.Length -= 2;
			sb.Append("}\n}");
			return sb.ToString();
		}

		/// <summary>
		/// Null or empty text gives an empty string. Backslashes are escaped first, so the
		/// backslashes added for quotes, CR, LF and tab are not doubled again.
		/// </summary>
		static string EscapeJson(string text)
		{
			if (string.IsNullOrEmpty(text))
				return string.Empty;

			return text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t");
		}

		bool UploadDocument(IRestClient client, string fileName, string jsonRequest, string mimeType)
		{
			// The {base} URL segment is filled with the tenant's API path, so the document object
			// is posted under that tenant.
			string pathBase = $"/procad/profile/api/{ProFileServerSetting.Tenant}/";
			var request = new RestRequest("{base}/objects/Document/", DataFormat.Json);
			request.AddUrlSegment("base", pathBase);

			request.AddParameter("application/json", jsonRequest, ParameterType.RequestBody);
			IRestResponse<DocumentResponse> responseDocumentRequest = client.Post<DocumentResponse>(request);
			string content = responseDocumentRequest.Content;
			logger.Debug(content);
			logger.Debug(responseDocumentRequest.StatusCode);
			// Any status other than 201 Created stops the method before the file upload.
			if (HttpStatusCode.Created != responseDocumentRequest.StatusCode)
				return false;
			logger.Debug(responseDocumentRequest.Data.Header);
			logger.Debug(responseDocumentRequest.Data.Header.Links[1].Href);
			// The second header link of the response is the upload target. A response with fewer
			// than two links throws here, and Save catches that and returns false.
			request = new RestRequest(responseDocumentRequest.Data.Header.Links[1].Href);
			request.AddFile(Path.GetFileName(fileName), fileName, mimeType);
			IRestResponse responseFileUpload = client.Post(request);
			content = responseFileUpload.Content;
			logger.Debug(content);
			// The file upload also has to answer 201 Created for the whole upload to count as
			// done.
			return HttpStatusCode.Created == responseFileUpload.StatusCode;
		}
	}
}
