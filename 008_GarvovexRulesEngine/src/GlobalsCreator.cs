/*
 * Builds the globals dictionaries that rules are evaluated against, keyed by GlobalKeys constants
 * plus a subject name chosen by the caller.
 */
namespace Garvovex.RulesEngine {
  using Interfaces;
  using System.Collections.Generic;
  using System;
  using System.Reflection;

  public static class GlobalsCreator
  {
    /// <summary>
    /// If subjectName equals one of the GlobalKeys values, the collection initializer throws
    /// ArgumentException for the duplicate key.
    /// </summary>
    public static Dictionary<string, object> Create(string subjectName, IResourceObject subject, IEnvironment environment, IResourceObject resource, long context) {
      return new Dictionary<string, object> {
        {GlobalKeys.Resource, resource},
        {subjectName, subject},
        {GlobalKeys.Environment, environment},
        {GlobalKeys.Context, context}
      };
    }

    /// <summary>
    /// Leaves out the Resource entry, so the rule engine builds its global types for these globals
    /// with no resource type.
    /// </summary>
    public static Dictionary<string, object> CreateForFilterEvaluation(string subjectName, IResourceObject subject, IEnvironment environment, long context) {
      return new Dictionary<string, object> {
        {subjectName, subject},
        {GlobalKeys.Environment, environment},
        {GlobalKeys.Context, context}
      };
    }

    public static Dictionary<string, object> Create(Func<string, object> globalsFunc) {
      var result = new Dictionary<string, object>();
      // Reads each public static field of GlobalKeys by reflection and keeps only the keys for
      // which globalsFunc returns a non-null value.
      foreach (FieldInfo field in typeof(GlobalKeys).GetFields()) {
        var key = field.GetValue(null).ToString();
        var value = globalsFunc(key);
        if (value != null) {
          result.Add(key, value);
        }
      }
      return result;
    }
  }
}
