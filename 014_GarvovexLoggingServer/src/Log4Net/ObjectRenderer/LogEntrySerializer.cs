/*
 * Writes an ILogEntryContainer as one flat JSON object for Json.NET and cannot read one back,
 * since ReadJson throws. Each field is written only when it holds a value. Timestamps go through a
 * TimestampConverter, the XML configuration becomes a string of its child content, and every
 * additional setting becomes a top-level property under its own key. The exception chain and the
 * stack traces are each written as a single array of strings. CanConvert accepts only the
 * interface type itself.
 */
using Newtonsoft.Json;
using Garvovex.Logging.Server.Utility;
using System;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace Garvovex.Logging.Server.Log4Net.ObjectRenderer
{
    public class LogEntrySerializer : JsonConverter
    {
        /// <summary>
        /// Turns each timestamp into the string written for StartTimeStamp and EndTimeStamp.
        /// </summary>
        private readonly IConverter<DateTime, string> _timestampConverter;

        // Log entry property names
        public static readonly string MESSAGE = "Message";
        public static readonly string MESSAGE_ID = "MessageId";
        public static readonly string START_TIMESTAMP = "StartTimeStamp";
        public static readonly string END_TIMESTAMP = "EndTimeStamp";
        public static readonly string LOGGING_SERVICE_VERSION = "LoggingServiceVersion";
        public static readonly string XML_CONFIG = "XmlConfiguration";
        public static readonly string EXCEPTION = "Exception";
        public static readonly string STACK_TRACE = "StackTrace";
        /// <summary>
        /// Header strings placed in the StackTrace array ahead of each trace's frames.
        /// </summary>
        public static readonly string OUTER_EXCEPTION_STACK_TRACE = "Outer Exception Stack Frames";
        public static readonly string INNER_EXCEPTION_STACK_TRACE = "Inner Exception Stack Frames";

        public LogEntrySerializer()
        {
            _timestampConverter = new TimestampConverter();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            ILogEntryContainer envelope = value as ILogEntryContainer;
            // A value that is not a container produces no output at all, not even null.
            if (envelope == null) return;

            writer.WriteStartObject();

            if (envelope.Message != null)
            {
                writer.WritePropertyName(MESSAGE);
                serializer.Serialize(writer, envelope.Message);
            }

            if (envelope.MessageId.HasValue)
            {
                writer.WritePropertyName(MESSAGE_ID);
                serializer.Serialize(writer, envelope.MessageId);
            }

            if (envelope.StartTimeStamp.HasValue)
            {
                writer.WritePropertyName(START_TIMESTAMP);
                serializer.Serialize(writer, _timestampConverter.Convert(envelope.StartTimeStamp.Value));
            }

            if (envelope.EndTimeStamp.HasValue)
            {
                writer.WritePropertyName(END_TIMESTAMP);
                serializer.Serialize(writer, _timestampConverter.Convert(envelope.EndTimeStamp.Value));
            }

            if (envelope.LoggingServiceVersion != null)
            {
                writer.WritePropertyName(LOGGING_SERVICE_VERSION);
                serializer.Serialize(writer, envelope.LoggingServiceVersion);
            }

            if (envelope.XmlConfig != null)
            {
                writer.WritePropertyName(XML_CONFIG);
                var sw = new StringBuilder();
                var xmlWriter = new XmlTextWriter(new StringWriter(sw));
                // WriteContentTo writes only the element's children, so an element
                // <config><a/></config> yields "<a />" without the config tags.
                envelope.XmlConfig.WriteContentTo(xmlWriter);
                serializer.Serialize(writer, sw.ToString());
            }

            if (envelope.AdditionalSettings != null && envelope.AdditionalSettings.Count > 0)
            {
                foreach (var pair in envelope.AdditionalSettings)
                {
                    // Keys are written verbatim and are not checked against the fixed property
                    // names above.
                    writer.WritePropertyName(pair.Key);
                    serializer.Serialize(writer, pair.Value);
                }
            }

            if (envelope.Exception != null)
            {
                writer.WritePropertyName(EXCEPTION);
                writer.WriteStartArray();
                // The outermost message comes first, then each inner one, so an exception "A"
                // wrapping "B" is written as ["A","B"].
                serializer.Serialize(writer, envelope.Exception.Message == null ? null : envelope.Exception.Message.ToString());
                var exception = envelope.Exception;
                while (exception.InnerException != null)
                {
                    serializer.Serialize(writer, exception.InnerException.Message == null ? null : exception.InnerException.Message.ToString());
                    exception = exception.InnerException;
                }
                writer.WriteEndArray();
            }

            if (envelope.StackTrace != null)
            {
                writer.WritePropertyName(STACK_TRACE);
                writer.WriteStartArray();
                int traceIndex = 0;
                foreach (var trace in envelope.StackTrace)
                {
                    // Example with three traces: "Outer Exception Stack Frames" and its frames,
                    // then "Inner Exception Stack Frames 1" and its frames, then "Inner Exception
                    // Stack Frames 2" and its frames, all in one flat array.
                    if (traceIndex == 0)
                    {
                        serializer.Serialize(writer, OUTER_EXCEPTION_STACK_TRACE);
                    }
                    else
                    {
                        serializer.Serialize(writer, INNER_EXCEPTION_STACK_TRACE + " " + traceIndex);
                    }
                    for (int i = 0; i < trace.FrameCount; i++)
                    {
                        // Each frame is written as its ToString text, or as null when GetFrame
                        // returns null.
                        serializer.Serialize(writer, trace.GetFrame(i) == null ? null : trace.GetFrame(i).ToString());
                    }
                    traceIndex++;
                }
                writer.WriteEndArray();
            }

            writer.WriteEndObject();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override bool CanConvert(Type objectType)
        {
            // The match is on the exact type, so a concrete class implementing the interface is
            // not matched here.
            return (objectType == typeof(ILogEntryContainer));
        }
    }
}
