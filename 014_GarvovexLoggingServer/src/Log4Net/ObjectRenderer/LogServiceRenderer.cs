/*
 * Acts as a log4net renderer for LogEntryContainer objects. Rendering writes the container's
 * Message as the event text. It also stores the whole container, serialized to single-line JSON
 * with nulls and defaults kept, in the logical thread context under added_cols, where
 * DBBufferingAppender picks it up as the payload. Any other object renders as nothing.
 */
using log4net.ObjectRenderer;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.IO;
using System.Globalization;

namespace Garvovex.Logging.Server.Log4Net.ObjectRenderer
{
    /// <summary>
    /// Renders Garvovex.Logging.Server.Log4Net.ObjectRenderer.LogEntryContainer objects
    /// Produces JSON formatted string of LogEntryContainer instances
    /// </summary>
    public class LogServiceRenderer : IObjectRenderer
    {
        public const string PROCESS_HOST = "process_host";
        public const string PROCESS_NAME = "process_name";
        public const string PROCESS_ID = "process_id";
        public const string PAYLOAD = "added_cols";

        private readonly JsonSerializerSettings _jsonSettings;

        public LogServiceRenderer()
        {
            var process = Process.GetCurrentProcess();
            // The lower-cased process name and the id become the process_name and process_id
            // values that DBBufferingAppender copies into each database entry.
            log4net.LogicalThreadContext.Properties[PROCESS_NAME] = process.ProcessName.ToLower(CultureInfo.InvariantCulture);
            log4net.LogicalThreadContext.Properties[PROCESS_ID] = process.Id.ToString(CultureInfo.InvariantCulture);
            _jsonSettings = new JsonSerializerSettings();
            _jsonSettings.Converters.Add(new LogEntrySerializer());
            _jsonSettings.Formatting = Formatting.None;
            _jsonSettings.NullValueHandling = NullValueHandling.Include;
            _jsonSettings.DefaultValueHandling = DefaultValueHandling.Include;
        }

        public void RenderObject(RendererMap rendererMap, object obj, TextWriter writer)
        {
            LogEntryContainer log = obj as LogEntryContainer;
            if (log == null)
            {
                return;
            }

            log4net.LogicalThreadContext.Properties[PAYLOAD] = JsonConvert.SerializeObject(log, _jsonSettings);
            // Message is passed as a format argument, so any braces in it are written literally.
            writer.Write("{0}", log.Message);
        }
    }
}
