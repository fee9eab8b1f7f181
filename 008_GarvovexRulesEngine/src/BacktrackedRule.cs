/*
 * Serializable rule description: a resource type, a message, a backtracked flag and two nested
 * condition lists, one for the resource and one for the user.
 */
namespace Garvovex.RulesEngine {
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  [DataContract]
  public class BacktrackedRule {
    [DataMember(Name = "resourceType")]
    public string ResourceType { get; set; }

    [DataMember(Name = "resourceConditions")]
    public List<List<Condition>> ResourceConditions { get; set; }

    [DataMember(Name = "userConditions")]
    public List<List<Condition>> UserConditions { get; set; }

    [DataMember(Name = "message")]
    public string Message { get; set; }

    [DataMember(Name = "backtracked")]
    public bool Backtracked { get; set; }
  }

  [DataContract]
  public class Condition {
    /// <summary>
    /// The wire names on Condition are capitalized, unlike the camelCase names on BacktrackedRule,
    /// so serialized conditions use Property, Operator and Value.
    /// </summary>
    [DataMember(Name = "Property")]
    public string Property { get; set; }

    [DataMember(Name = "Operator")]
    public string Operator { get; set; }

    [DataMember(Name = "Value")]
    public string Value { get; set; }
  }
}
