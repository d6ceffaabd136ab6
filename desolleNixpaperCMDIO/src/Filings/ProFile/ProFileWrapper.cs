/*
 * Reads field schemas and their value lists from a REST interface through RestSharp. The
 * constructor builds one HTTP client for Server and Port with basic authentication, and all
 * requests go through it, with schema requests placed under a base path that includes Tenant.
 * FetchFields and FetchDocumentFieldsOnly turn the returned field list into Field objects and keep
 * only writable ones; FetchFields also fills the value list of writable reference fields through
 * FetchValueList, which loads each characteristic's extra fields. FetchCharacteristics instead
 * follows the characteristics links in a field header. HTTP errors and unparseable bodies are
 * logged and give empty results, except that FetchDocumentFields returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using NLog;
using RestSharp;
using RestSharp.Authenticators;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
    public class ProFileWrapper
    {
        #region Private Fields

        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Built once in the constructor; changing Server, Port or User afterwards does not change
        /// where requests go or whose credentials they carry.
        /// </summary>
        private RestClient client;
        private string _Server;
        private string _Tenant;
        private string _User;
        private int _Port;

        #endregion

        #region Properties

        public string Server {
            get {
                return _Server;
            }
            set {
                _Server = value;
            }
        }

        public string Tenant
        {
            get
            {
                return _Tenant;
            }
            set
            {
                _Tenant = value;
            }
        }

        public string User {
            get {
                return _User;
            }
            set {
                _User = value;
            }
        }

        public int Port {
            get {
                return _Port;
            }
            set {
                _Port = value;
            }
        }

        #endregion

        public ProFileWrapper(string server, int port, string tenant, string user, string password)
        {
            this.Server = server;
            this.Port = port;
            this.Tenant = tenant;
            this.User = user;

            client = new RestClient(String.Format("{0}:{1}", Server, Port));
            client.Authenticator = new HttpBasicAuthenticator(User, password);
        }


        /// <summary>
        /// Uses "/document/", the same root path FetchDocumentFields starts from.
        /// </summary>
        public List<Field> FetchDocumentFieldsOnly()
        {
            return FetchDocumentFieldsOnly("/document/");
        }
        /// <summary>
        /// Like FetchFields but without value lists: only name, path, type and header flags and
        /// links are copied, and read-only fields are dropped. A non-OK status or an unparseable
        /// body is logged and gives an empty list.
        /// </summary>
        public List<Field> FetchDocumentFieldsOnly(string urlName)
        {
            var result = new List<Field>();
            var baseUrl = string.Format("/procad/profile/api/{0}/", Tenant);

            // {base} is a placeholder that AddUrlSegment fills with the tenant path; urlName is
            // appended to the path query parameter as given.
            var request = new RestRequest("{base}/schema/fields?path=" + urlName);
            request.AddUrlSegment("base", baseUrl);

            var response = client.Get<FieldsResponse>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                logger.Error("ERROR fetching {0}: {1}", urlName, response.StatusCode);
                return result;
            }
            if (response.Data == null)
            {
                logger.Warn("No parseable data returned from {0}: {1}", urlName, response.Content);
                return result;
            }

            // As in FetchFields, a body that parses but has no field list gives an empty result.
            if (response.Data.Fields == null)
            {
                return result;
            }

            foreach (var responseFields in response.Data.Fields)
            {
                var field = new Field();
                field.Name = responseFields.FriendlyName;
                field.UrlName = responseFields.Name;
                field.ValueType = responseFields.ValueType;
                // Without a header in the response nothing is copied into field.Header, so the
                // read-only check below sees whatever a new Field starts with.
                if (responseFields.Header != null)
                {
                    field.Header.Required = responseFields.Header.Required;
                    field.Header.ReadOnly = responseFields.Header.ReadOnly;
                    field.Header.ReferenceField = responseFields.Header.ReferenceField;
                    if (responseFields.Header.Links != null)
                        field.Header.Links = new List<Link>(responseFields.Header.Links);
                }

                if (!field.Header.ReadOnly)
                    result.Add(field);
            }

            return result;
        }

        /// <summary>
        /// Returns null rather than an empty list when FetchFields finds nothing, so callers must
        /// test for null. Otherwise it returns FetchFields' list unchanged; the later steps only
        /// write debug log entries about the fields and their value lists.
        /// </summary>
        public List<Field> FetchDocumentFields()
        {
            logger.Debug("Pro.File RestAPI connecting to {0}:{1}", Server, Port);

            #region // 1 fetch basic fields
            var fields = FetchFields("/document/");
            if(fields.Count == 0)
            {
                logger.Debug("No fields found, exiting!");
                return null;
            }
            foreach (var field in fields)
            {
                logger.Debug("\t- {0}, {1} is a reference? {2}", field.Name, field.UrlName, field.Header.ReferenceField);
            }
            #endregion

            #region // 2 getting extra fields for possible docTypeValues
            logger.Debug("3 checking possible docType values for possible extra fields");
            foreach (var f in fields)
            {
                if (f.Header.ReferenceField && f.ValueList != null)
                {
                    foreach (var c in f.ValueList)
                    {
                        logger.Debug(String.Format("\t\t- {0} has extra fields? {1}", c.Name, c.HasExtraFields));
                    }
                }
            }

            logger.Debug("4 Resulting fields");
            foreach (var field in fields)
            {
                logger.Debug("\t- {0}, {1} is a reference? {2}", field.Name, field.UrlName, field.Header.ReferenceField);
            }

            #endregion
            return fields;
        }

        /// <summary>
        /// Sends one request for each link of type "characteristics" in the header and concatenates
        /// the results in link order; header.Links must not be null, and a header without such
        /// links gives an empty list.
        /// </summary>
        public List<Characteristic> FetchCharacteristics(Header header)
        {
            var result = new List<Characteristic>();
            var characteristicsLinks = header.Links.Where(l => l.Type == "characteristics");

            foreach (var characteristicsLink in characteristicsLinks)
            {
                result.AddRange(FetchCharacteristics(characteristicsLink));
            }
            return result;
        }

        /// <summary>
        /// Requests link.Href through the same client, so the same credentials apply.
        /// </summary>
        List<Characteristic> FetchCharacteristics(Link link)
        {
            RestRequest request = new RestRequest(link.Href);
            var response = client.Get<CharacteristicsResponse>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                logger.Error("ERROR fetching {0}: {1}", request.Resource, response.StatusCode);
                return new List<Characteristic>();
            }
            if (response.Data == null)
            {
                logger.Warn("No parseable data returned from {0}: {1}", link.Href, response.Content);
                return new List<Characteristic>();
            }

            var result = new List<Characteristic>();
            // Characteristics without a header or links are skipped here, whereas FetchValueList
            // still adds them.
            foreach (var characteristicResponse in response.Data.Characteristics.Where(c => c.Header != null && c.Header.Links != null))
            {
                var characteristic = new Characteristic();
                characteristic.Name = characteristicResponse.FriendlyName;
                characteristic.UrlName = characteristicResponse.Name;
                characteristic.Links = new List<Link>(characteristicResponse.Header.Links.Where(l => l.Type == "fields"));
                // HasExtraFields means at least one "fields" link exists, even if loading that
                // link later returns no fields.
                characteristic.HasExtraFields = characteristic.Links.Count > 0;

                // One request for each "fields" link; fields are appended in link order, and
                // read-only ones are dropped as in FetchFields.
                foreach (var extraLink in characteristic.Links)
                {
                    RestRequest fieldsRequest = new RestRequest(extraLink.Href);
                    // A failed extra-fields request, or one without a field list, adds no fields.
                    var fieldsResponse = client.Get<FieldsResponse>(fieldsRequest);
                    if (fieldsResponse.StatusCode != HttpStatusCode.OK || fieldsResponse.Data == null || fieldsResponse.Data.Fields == null)
                    {
                        logger.Error("ERROR fetching {0}: {1}", extraLink.Href, fieldsResponse.StatusCode);
                        continue;
                    }

                    foreach (var f in fieldsResponse.Data.Fields)
                    {
                        var field = new Field();
                        field.Name = f.FriendlyName;
                        field.UrlName = f.Name;
                        field.ValueType = f.ValueType;

                        if (f.Header != null)
                        {
                            field.Header.Required = f.Header.Required;
                            field.Header.ReadOnly = f.Header.ReadOnly;
                            field.Header.ReferenceField = f.Header.ReferenceField;

                            if (f.Header.Links != null)
                                field.Header.Links = new List<Link>(f.Header.Links);
                        }

                        if (!field.Header.ReadOnly)
                            characteristic.Fields.Add(field);
                    }
                }
                result.Add(characteristic);
            }
            return result;
        }

        /// <summary>
        /// The field's Header must be set and carry a Links list.
        /// </summary>
        public List<Characteristic> FetchCharacteristics(Field field)
        {
            return FetchCharacteristics(field.Header);
        }

        /// <summary>
        /// Looks characteristics up by the field's UrlName path, not by header links as
        /// FetchCharacteristics does. It appends to field.ValueList, which must already exist, so
        /// calling it twice for one field lists each characteristic twice. Nothing is returned: a
        /// non-OK status or missing data is only logged.
        /// </summary>
        public void FetchValueList(Field field)
        {
            var baseUrl = String.Format("/procad/profile/api/{0}/", Tenant);

            logger.Debug("-- fetching {base}/schema/characteristics?path=" + field.UrlName);
            RestRequest request = new RestRequest("{base}/schema/characteristics?path=" + field.UrlName);
            request.AddUrlSegment("base", baseUrl);

            var response = client.Get<CharacteristicsResponse>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (response.Data != null)
                {
                    foreach (var characteristicResponse in response.Data.Characteristics)
                    {
                        logger.Debug("\tField Characterisic: {0}", characteristicResponse.FriendlyName);

                        var characteristic = new Characteristic();
                        characteristic.Name = characteristicResponse.FriendlyName;
                        characteristic.UrlName = characteristicResponse.Name;
                        // Without a header or links the characteristic is still added below, just
                        // with no extra fields loaded.
                        if (characteristicResponse.Header != null && characteristicResponse.Header.Links != null)
                        {
                            logger.Debug("\tcharacteristicResponse.Header: {0}", characteristicResponse.Header);
                            logger.Debug("\tcharacteristicResponse.Header.Links: {0}", characteristicResponse.Header.Links);
                            foreach (var characteristicLink in characteristicResponse.Header.Links)
                            {
                                logger.Debug("\tcharacteristicLink: {0}", characteristicLink);
                                logger.Debug("\tcharacteristicLink.Type: {0}", characteristicLink.Type);
                                if (characteristicLink.Type == "fields")
                                {
                                    characteristic.HasExtraFields = true;
                                    // Only the "fields" links are copied, and the inner loop
                                    // requests each of them once as a field list; the break below
                                    // ends the outer loop after that.
                                    characteristic.Links = new List<Link>(characteristicResponse.Header.Links.Where(l => l.Type == "fields"));

                                    foreach (var link in characteristic.Links)
                                    {
                                        RestRequest fieldsRequest = new RestRequest(link.Href);

                                        var fieldsResponse = client.Get<FieldsResponse>(fieldsRequest);

                                        // Extra fields here copy only name, path and type, with no
                                        // header values and no read-only filtering, unlike
                                        // FetchCharacteristics.
                                        if (fieldsResponse.StatusCode == HttpStatusCode.OK && fieldsResponse.Data != null && fieldsResponse.Data.Fields != null)
                                        {
                                            foreach (var f in fieldsResponse.Data.Fields)
                                            {
                                                var extraField = new Field();
                                                extraField.Name = f.FriendlyName;
                                                extraField.UrlName = f.Name;
                                                extraField.ValueType = f.ValueType;

                                                characteristic.Fields.Add(extraField);
                                            }
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            logger.Debug("characteristicResponse.Header or characteristicResponse.Header.Links is null");
                        }
                        logger.Debug("\tfield.valueList: {0}", field.ValueList);
                        field.ValueList.Add(characteristic);
                    }
                }
                else
                {
                    logger.Debug("response.Data is null");
                }
            }
            else
            {
                logger.Error("ERROR fetching {0}: {1}", request.Resource, response.StatusCode);
            }
        }

        /// <summary>
        /// Sends one characteristics request for the fixed path /PrimaryClass, then blocks until a
        /// line is read from the console.
        /// </summary>
        public void Test()
        {
            var baseUrl = String.Format("/procad/profile/api/{0}/", Tenant);
            RestRequest request = new RestRequest("{base}/schema/characteristics?path=/PrimaryClass");
            request.AddUrlSegment("base", baseUrl);
            var response = client.Get<CharacteristicsResponse>(request);


            Console.ReadLine();
        }

        /// <summary>
        /// Like FetchDocumentFieldsOnly, but a reference field that carries a characteristics link
        /// also gets its ValueList filled through FetchValueList. That costs one extra
        /// request for each such writable field.
        /// </summary>
        public List<Field> FetchFields(string urlName)
        {
            var result = new List<Field>();
            var baseUrl = String.Format("/procad/profile/api/{0}/", Tenant);
            // Logs True when Tenant is null; String.Format then inserts an empty string, leaving
            // the tenant segment of the base path empty.
            logger.Debug(Tenant == null);
            logger.Debug("-- fetching baseUrl: " + baseUrl);

            logger.Debug("-- fetching {base}/schema/fields?path=" + urlName);
            RestRequest request = new RestRequest("{base}/schema/fields?path=" + urlName);
            request.AddUrlSegment("base", baseUrl);

            var response = client.Get<FieldsResponse>(request);

            #region // Debug output
            // The raw body is logged before the status is checked, so error responses are logged
            // in full as well.
            logger.Debug("Content: " + response.Content);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                logger.Error("ERROR fetching {0}: {1}", urlName, response.StatusCode);
                return result;
            }
            logger.Debug("response.Data == null" + (response.Data == null).ToString());
            if (response.Data == null)
            {
                logger.Warn("No parseable data returned from {0}: {1}", urlName, response.Content);
                return result;
            }

            logger.Debug("response.ResponseStatus" + response.ResponseStatus);
            logger.Debug("response.StatusCode" + response.StatusCode);
            logger.Debug("response.StatusDescription" + response.StatusDescription);
            logger.Debug("response.Data.Fields == null" + (response.Data.Fields == null).ToString());
            if(response.Data.Fields == null)
            {
                return result;
            }
            foreach (var field in response.Data.Fields)
            {
                logger.Debug("fields found {0}, {1}: {2}", field.FriendlyName, field.Name, field.ValueType);
            }
            #endregion

            foreach (var responseFields in response.Data.Fields)
            {
                var field = new Field();
                field.Name = responseFields.FriendlyName;
                field.UrlName = responseFields.Name;
                field.ValueType = responseFields.ValueType;

                // Header values are copied into field before the link loop because FetchValueList
                // works on this same field object and fills its ValueList.
                if (responseFields.Header != null)
                {
                    field.Header.Required = responseFields.Header.Required;
                    field.Header.ReadOnly = responseFields.Header.ReadOnly;
                    field.Header.ReferenceField = responseFields.Header.ReferenceField;

                    if (responseFields.Header.Links != null)
                        foreach (var link in responseFields.Header.Links)
                        {
                            if (responseFields.Header.ReferenceField && !responseFields.Header.ReadOnly && "characteristics" == link.Type)
                            {
                                // FetchValueList reads the characteristics by the field's
                                // path, so they are fetched once, and not for a read-only field,
                                // which the check below discards.
                                FetchValueList(field);
                                break;
                            }
                        }
                }

                if (!field.Header.ReadOnly)
                    result.Add(field);
            }

            return result;
        }

    }
}
