/*
 * Data contract for a rule, serialized under the member names given in its DataMember attributes.
 * The constructor gives strings and arrays non-null defaults, with Type defaulting to "Custom".
 */
using System;
using System.Runtime.Serialization;
using Garvovex.RulesEngine.Interfaces;

namespace Garvovex.RulesEngine.DataContracts
{
    [DataContract]
    public class RulesEngineRule : IRulesEngineRule
    {
        public RulesEngineRule()
        {
            ID = new Guid();
            ModifiedDate = DateTime.MinValue;
            Category = "";
            Type = "Custom";
            Name = "";
            Rule = "";
            ResourceFilter = "";
            // The arrays start empty rather than null, so callers can enumerate Actions and
            // RuleContexts without a null check.
            Actions = new string[0];
            Comment = "";
            Disabled = false;
            RuleContexts = new string[0];
            SeedId = new Guid();
            Version = 0;
        }

        [DataMember(Name = "id")]
        public Guid ID { get; set; }

        /// <summary>
        /// Deleted and CreatedDate carry no DataMember attribute, and a DataContract type
        /// serializes only marked members, so the data contract serializer neither writes nor reads
        /// these two.
        /// </summary>
        public bool Deleted { get; set; }
        public DateTime CreatedDate { get; set; }

        [DataMember(Name = "modifiedDate")]
        public DateTime ModifiedDate { get; set; }

        [DataMember(Name = "category")]
        public string Category { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "rule")]
        public string Rule { get; set; }

        [DataMember(Name = "resourceFilter")]
        public string ResourceFilter { get; set; }

        [DataMember(Name = "actions")]
        public string[] Actions { get; set; }

        [DataMember(Name = "comment")]
        public string Comment { get; set; }

        [DataMember(Name = "disabled")]
        public bool Disabled { get; set; }

        [DataMember(Name = "ruleContexts")]
        public string[] RuleContexts { get; set; }

        [DataMember(Name = "seedId")]
        public Guid SeedId { get; set; }

        [DataMember(Name = "version")]
        public int Version { get; set; }
    }
}
