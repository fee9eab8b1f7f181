using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace HybridDeploymentService.Sense.Model
{
    /// <summary>
    /// Represents a request to evaluate sense security rules.
    /// See QRS documentation for more information (https://help.garvovex.com/en-US/sense-developer/September2019/Subsystems/RepositoryServiceAPI/index.htm#/BundledSchemaSecurityRule).
    /// </summary>
    public class RulesEvaluationRequest
    {
        /// <summary>
        /// Gets or sets the schema path.
        /// </summary>
        [JsonProperty("schemaPath")]
        public string SchemaPath { get; set; }

        /// <summary>
        /// Gets or sets a list of resources to evaluate.
        /// </summary>
        [JsonProperty("resources")]
        public List<RulesEvaluationRequestItem> Resources { get; set; }

        /// <summary>
        /// Gets or sets a list of privileges to evaluate.
        /// </summary>
        [JsonProperty("privileges")]
        public List<SecurityActions> Privileges { get; set; }
    }

    /// <summary>
    /// Represents a resource to evaluate sense security rules for.
    /// See QRS documentation for more information (https://help.garvovex.com/en-US/sense-developer/September2019/Subsystems/RepositoryServiceAPI/index.htm#/BundledSchemaSecurityRule).
    /// </summary>
    public class RulesEvaluationRequestItem
    {
        /// <summary>
        /// Gets or sets the schema path.
        /// </summary>
        [JsonProperty("schemaPath")]
        public string SchemaPath { get; set; }

        /// <summary>
        /// Gets or sets the type of the resource to evaluate.
        /// </summary>
        [JsonProperty("resourceType")]
        public string ResourceType { get; set; }

        /// <summary>
        /// Gets or sets the ID of the resource to evaluate.
        /// </summary>
        [JsonProperty("evaluationId")]
        public Guid EvaluationId { get; set; }

        /// <summary>
        /// Gets or sets the parameters to evaluate rules with.
        /// The parameters can be referenced in the rule conditions by name, prefixed by $user: e.g. $user.userId == 'foo'.
        /// </summary>
        [JsonProperty("authorizationProperties")]
        public Dictionary<string, object> AuthorizationProperties { get; set; }
    }
}
