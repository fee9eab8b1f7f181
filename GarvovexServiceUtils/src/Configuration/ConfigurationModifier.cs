/*
 * Writes one named section into a JSON file. If the file exists, it is parsed, the section is
 * replaced or added with the serialized object, and the whole document is rewritten indented.
 * Otherwise a new file holding only that section is created. The work runs in a separately started
 * task, and any exception is printed to the console and reported as false instead of being thrown.
 */
namespace Garvovex.ServiceUtils.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;
    using Newtonsoft.Json;

    /// <summary>
    /// Provides methods for modification of configuration values and persistence
    /// </summary>
    public class ConfigurationModifier : IConfigurationModifier
    {
        private readonly string _path;

        public ConfigurationModifier(string path)
        {
            _path = path;
        }

        /// <inheritdoc />
        public async Task<bool> Save(string section, object obj)
        {
            // The task is created unstarted, so Start below is required; without it the await
            // would never complete.
            var task = new Task<bool>(() =>
            {
                try
                {
                    string content;

                    if (File.Exists(_path))
                    {
                        // An empty file parses to null, and a root that is not an object cannot be
                        // indexed by name. Either case throws, which leads to false.
                        dynamic exist = JsonConvert.DeserializeObject(File.ReadAllText(_path));

                        // Null members of obj are omitted here, so an existing value in the file
                        // is fully replaced by the non-null members only.
                        exist[section] = Newtonsoft.Json.Linq.JToken.FromObject(obj, JsonSerializer.Create(new JsonSerializerSettings
                        {
                            NullValueHandling = NullValueHandling.Ignore,
                            MissingMemberHandling = MissingMemberHandling.Ignore,
                        }));

                        content = JsonConvert.SerializeObject(exist, Formatting.Indented);
                    }
                    else
                    {
                        // The new-file branch uses default serializer settings, so null members
                        // are written out, unlike the existing-file branch.
                        content = JsonConvert.SerializeObject(new Dictionary<string, object> { { section, obj } }, Formatting.Indented);
                    }

                    File.WriteAllText(_path, content);

                    return true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);

                    return false;
                }
            });

            task.Start();

            return await task;
        }
    }
}
