using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace HybridDeploymentService.Sense.Model
{
    /// <summary>
    /// Represents a response to a rules evaluation request.
    /// A list of resources with what privileges the user have for each.
    /// See QRS documentation for more information (https://help.garvovex.com/en-US/sense-developer/September2019/Subsystems/RepositoryServiceAPI/index.htm#/BundledSchemaSecurityRule).
    /// </summary>
    public class RulesEvaluationResponse : List<RulesEvaluationResponseItem>
    {
    }

    /// <summary>
    /// Represents a response to a rules evaluation request.
    /// A resource and with what privileges the user have for it.
    /// See QRS documentation for more information (https://help.garvovex.com/en-US/sense-developer/September2019/Subsystems/RepositoryServiceAPI/index.htm#/BundledSchemaSecurityRule).
    /// </summary>
    public class RulesEvaluationResponseItem
    {
        /// <summary>
        /// Gets or sets a list of privileges to evaluate.
        /// </summary>
        [JsonProperty("privileges")]
        public List<SecurityActions> Privileges { get; set; }

        /// <summary>
        /// Gets or sets the schema path.
        /// </summary>
        [JsonProperty("schemaPath")]
        public string SchemaPath { get; set; }

        /// <summary>
        /// Gets or sets the type of a the resource.
        /// </summary>
        [JsonProperty("resourceType")]
        public string ResourceType { get; set; }

        /// <summary>
        /// Gets or sets the ID of the resource.
        /// </summary>
        [JsonProperty("evaluationId")]
        public Guid EvaluationId { get; set; }
    }
}
