/*
 * Per-caller settings the rule engine reads during evaluation: category, subject name and type,
 * the map from action names to bits, model registry, audit logging switch and an optional resource
 * fetcher.
 */
using System;
using System.Collections.Generic;

namespace Garvovex.RulesEngine {
  using Interfaces;

  public class RulesEngineContextSettings
  {
    public RulesEngineContextSettings(string category, string subjectName, Type subjectType, Dictionary<string, long> actionMap, IModelRegistry modelRegistry, bool isEvaluationAuditLoggingOn = false, IResourceObjectFetcher resourceObjectFetcher = null)
    {
      Category = category;
      SubjectName = subjectName;
      SubjectType = subjectType;
      // Copied into a case-insensitive dictionary, so lookups ignore case; input keys that differ
      // only by case make this throw ArgumentException.
      ActionMap =  new Dictionary<string, long>(actionMap, StringComparer.OrdinalIgnoreCase);
      ModelRegistry = modelRegistry;
      IsEvaluationAuditLoggingOn = isEvaluationAuditLoggingOn;
      ResourceObjectFetcher = resourceObjectFetcher;
      // A new Guid per settings object tags each audit log entry written with it.
      ContextId = Guid.NewGuid();
    }

    public string Category { get; }
    public string SubjectName { get; }
    public Type SubjectType { get; set; }
    public Dictionary<string, long> ActionMap { get; }
    public IModelRegistry ModelRegistry { get; }
    public IResourceObjectFetcher ResourceObjectFetcher { get; set; }
    public Guid ContextId { get; }
    public bool IsEvaluationAuditLoggingOn { get; }
  }
}
