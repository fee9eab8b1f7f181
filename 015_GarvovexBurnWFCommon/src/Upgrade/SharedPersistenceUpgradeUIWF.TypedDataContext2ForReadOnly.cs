/*
 * Serves the upgrade workflow's read-only expressions by giving each numbered expression three
 * matching members. One builds a LINQ expression tree and passes it through the base class's
 * RewriteExpressionTree, one evaluates the same expression directly against this context's
 * members, and one refreshes cached value-type variables through GetValueTypeValues before
 * evaluating. The class extends the first read-only data context and hides its same-named members
 * with new, so these members are the ones bound whenever the object is used through this type.
 * GetValueTypeValues copies two bool workflow variables into fields, and Validate checks that the
 * location list holds the names and types those members expect before handing the remaining
 * positions to the base validator.
 */
#pragma warning disable 1591

namespace Garvovex.Burn.WF.Common.Upgrade {
    
    
    public partial class SharedPersistenceUpgradeUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private partial class SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly : SharedPersistenceUpgradeUIWF_TypedDataContext1_ForReadOnly {

            /// <summary>
            /// Builds a lambda that reads the logging flag through Configuration and hands it to
            /// RewriteExpressionTree. The tree here and __Expr42Get below describe the same
            /// expression, so a change to one has to be made to the other or the two forms will
            /// disagree.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr42GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => Configuration.LoggingDatabaseUiConfiguration.ConfigureLogging;
    return base.RewriteExpressionTree(exprTree);
}

            /// <summary>
            /// DebuggerHidden keeps the debugger from stepping into this direct evaluation. It
            /// walks the same property chain as the tree, so a null Configuration or
            /// LoggingDatabaseUiConfiguration throws NullReferenceException here rather than
            /// returning false.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public new bool __Expr42Get() {
                return Configuration.LoggingDatabaseUiConfiguration.ConfigureLogging;
            }

            /// <summary>
            /// Refreshes DatabaseServiceInstalled and DatabaseExists, then the base context's
            /// values, before evaluating. This expression reads neither field, yet every
            /// ValueType___ accessor in this class follows the same refresh-then-evaluate order.
            /// </summary>
            public new bool ValueType___Expr42Get() {
                this.GetValueTypeValues();
                return this.__Expr42Get();
            }

            /// <summary>
            /// Unlike expression 42, which drills down to ConfigureLogging, this one stops one step
            /// earlier and yields the LoggingDatabaseUIConfiguration object itself; expression 76
            /// has the same body.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr44GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>> exprTree = () => Configuration.LoggingDatabaseUiConfiguration;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration __Expr44Get() {
                return Configuration.LoggingDatabaseUiConfiguration;
            }

            public new Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration ValueType___Expr44Get() {
                this.GetValueTypeValues();
                return this.__Expr44Get();
            }

            /// <summary>
            /// Reads IsCentralRepository through
            /// ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration; expression 67
            /// has the identical body, and expression 66 returns the RepositoryRoleUIConfiguration
            /// object on this path.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr45GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new bool __Expr45Get() {
                return Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
            }

            public new bool ValueType___Expr45Get() {
                this.GetValueTypeValues();
                return this.__Expr45Get();
            }

            /// <summary>
            /// The same read of InputMessageOut.Action appears again under numbers 51, 55, 64, 71
            /// and 72. Each number keeps its own trio of members, so editing one leaves the others
            /// unchanged.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr46GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> exprTree = () => InputMessageOut.Action;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.ButtonEnum __Expr46Get() {
                return InputMessageOut.Action;
            }

            public new Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr46Get() {
                this.GetValueTypeValues();
                return this.__Expr46Get();
            }

            /// <summary>
            /// Returns the shared-upgrade flag on its own; expression 73 ORs this same flag with
            /// the logging flag of expression 42.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr47GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => Configuration.IsSyncToSharedUpgrade;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new bool __Expr47Get() {
                return Configuration.IsSyncToSharedUpgrade;
            }

            public new bool ValueType___Expr47Get() {
                this.GetValueTypeValues();
                return this.__Expr47Get();
            }

            /// <summary>
            /// LocalHostname is the string that Validate requires at position offset + 12. Unlike
            /// the two bool variables, it is not copied by this class's GetValueTypeValues.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr48GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => LocalHostname;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new string __Expr48Get() {
                return LocalHostname;
            }

            public new string ValueType___Expr48Get() {
                this.GetValueTypeValues();
                return this.__Expr48Get();
            }

            /// <summary>
            /// Yields the DatabaseListenerUIConfiguration object directly from Configuration;
            /// expression 75 has the same body.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr50GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>> exprTree = () => Configuration.DatabaseListenerUiConfiguration;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration __Expr50Get() {
                return Configuration.DatabaseListenerUiConfiguration;
            }

            public new Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration ValueType___Expr50Get() {
                this.GetValueTypeValues();
                return this.__Expr50Get();
            }

            internal new System.Linq.Expressions.Expression __Expr51GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> exprTree = () => InputMessageOut.Action;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.ButtonEnum __Expr51Get() {
                return InputMessageOut.Action;
            }

            public new Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr51Get() {
                this.GetValueTypeValues();
                return this.__Expr51Get();
            }

            /// <summary>
            /// SkipUserValidation is not among the names this class's Validate checks at positions
            /// 5 to 12.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr52GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => SkipUserValidation;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new bool __Expr52Get() {
                return SkipUserValidation;
            }

            public new bool ValueType___Expr52Get() {
                this.GetValueTypeValues();
                return this.__Expr52Get();
            }

            /// <summary>
            /// Yields the ServiceUserViewExistingInstallationUIConfiguration object; expressions 65
            /// and 70 reach further into its ServiceUserViewUiConfiguration for UserIsAdmin and
            /// UseUsername.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr54GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.ServiceUserViewExistingInstallationUIConfiguration>> exprTree = () => Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewExistingInstallationUiConfiguration;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Config.ServiceUserViewExistingInstallationUIConfiguration __Expr54Get() {
                return Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewExistingInstallationUiConfiguration;
            }

            public new Garvovex.Burn.Common.Config.ServiceUserViewExistingInstallationUIConfiguration ValueType___Expr54Get() {
                this.GetValueTypeValues();
                return this.__Expr54Get();
            }

            internal new System.Linq.Expressions.Expression __Expr55GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> exprTree = () => InputMessageOut.Action;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.ButtonEnum __Expr55Get() {
                return InputMessageOut.Action;
            }

            public new Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr55Get() {
                this.GetValueTypeValues();
                return this.__Expr55Get();
            }

            /// <summary>
            /// Parses InstalledVersionString into a new Version on every evaluation; for example
            /// "4.2.1" becomes major 4, minor 2, build 1. The Version constructor throws
            /// ArgumentNullException on null and ArgumentException on a string with fewer than two
            /// components such as "4". It throws FormatException or OverflowException on
            /// non-numeric or out-of-range parts.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr57GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Version>> exprTree = () => new System.Version(InstalledVersionString);
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new System.Version __Expr57Get() {
                return new System.Version(InstalledVersionString);
            }

            public new System.Version ValueType___Expr57Get() {
                this.GetValueTypeValues();
                return this.__Expr57Get();
            }

            /// <summary>
            /// The tree tests "&lt; 0" and picks OldDatabasePath first, while __Expr59Get tests
            /// "&gt;= 0" and picks DatabasePath first; both choose the same branch. With
            /// InstalledVersion 2.5 and MinimumPg96Version 3.0, CompareTo is negative and
            /// OldDatabasePath is returned. With both at 3.0, CompareTo is 0 and DatabasePath is
            /// returned.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr59GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => InstalledVersion.CompareTo(MinimumPg96Version) < 0 ? OldDatabasePath : DatabasePath;
    return base.RewriteExpressionTree(exprTree);
}

            /// <summary>
            /// Version.CompareTo returns a positive value when its argument is null, so a null
            /// MinimumPg96Version selects DatabasePath. A null InstalledVersion throws
            /// NullReferenceException instead.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public new string __Expr59Get() {
                return InstalledVersion.CompareTo(MinimumPg96Version) >= 0? this.DatabasePath: this.OldDatabasePath;
            }

            public new string ValueType___Expr59Get() {
                this.GetValueTypeValues();
                return this.__Expr59Get();
            }

            /// <summary>
            /// True only when the database service is installed and either the database exists or
            /// the installed version is below the minimum. With DatabaseExists false,
            /// InstalledVersion 2.5 and minimum 3.0, the OR is true and the result follows
            /// DatabaseServiceInstalled. If DatabaseServiceInstalled is false, the result is false
            /// whatever the other two values are.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr60GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => (DatabaseExists || InstalledVersion.CompareTo(MinimumPg96Version) < 0) && DatabaseServiceInstalled;
    return base.RewriteExpressionTree(exprTree);
}

            /// <summary>
            /// When DatabaseExists is true, || short-circuits and the version comparison is
            /// skipped, so a null InstalledVersion only throws when DatabaseExists is false.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public new bool __Expr60Get() {
                return (this.DatabaseExists || InstalledVersion.CompareTo(this.MinimumPg96Version) < 0) && this.DatabaseServiceInstalled;
            }

            /// <summary>
            /// Here the refresh matters: DatabaseExists and DatabaseServiceInstalled are fields
            /// filled by GetValueTypeValues, and evaluating without it would use whatever values
            /// were last copied.
            /// </summary>
            public new bool ValueType___Expr60Get() {
                this.GetValueTypeValues();
                return this.__Expr60Get();
            }

            /// <summary>
            /// Yields the same test that chooses between the two database paths in expression 59.
            /// Version comparison counts undefined components as lower, so "3.1" compares below
            /// "3.1.0" and this returns true for that pair.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr61GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => InstalledVersion.CompareTo(MinimumPg96Version) < 0;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new bool __Expr61Get() {
                return InstalledVersion.CompareTo(MinimumPg96Version) < 0;
            }

            public new bool ValueType___Expr61Get() {
                this.GetValueTypeValues();
                return this.__Expr61Get();
            }

            /// <summary>
            /// Yields the PostgreDatabaseUIConfiguration object that hangs off
            /// ServerSetupQuickUpgradeUiConfiguration.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr63GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.PostgreDatabaseUIConfiguration>> exprTree = () => Configuration.ServerSetupQuickUpgradeUiConfiguration.PostgreDatabaseUiConfiguration;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Config.PostgreDatabaseUIConfiguration __Expr63Get() {
                return Configuration.ServerSetupQuickUpgradeUiConfiguration.PostgreDatabaseUiConfiguration;
            }

            public new Garvovex.Burn.Common.Config.PostgreDatabaseUIConfiguration ValueType___Expr63Get() {
                this.GetValueTypeValues();
                return this.__Expr63Get();
            }

            internal new System.Linq.Expressions.Expression __Expr64GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> exprTree = () => InputMessageOut.Action;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.ButtonEnum __Expr64Get() {
                return InputMessageOut.Action;
            }

            public new Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr64Get() {
                this.GetValueTypeValues();
                return this.__Expr64Get();
            }

            /// <summary>
            /// True only when the service user is not an admin and UseUsername is set. For example,
            /// UserIsAdmin false with UseUsername true gives true. UserIsAdmin true gives false,
            /// and &amp;&amp; then skips reading UseUsername.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr65GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => !Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewExistingInstallationUiConfiguration.ServiceUserViewUiConfiguration.UserIsAdmin && Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewExistingInstallationUiConfiguration.ServiceUserViewUiConfiguration.UseUsername;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new bool __Expr65Get() {
                return !Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewExistingInstallationUiConfiguration.ServiceUserViewUiConfiguration.UserIsAdmin && Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewExistingInstallationUiConfiguration.ServiceUserViewUiConfiguration.UseUsername;
            }

            public new bool ValueType___Expr65Get() {
                this.GetValueTypeValues();
                return this.__Expr65Get();
            }

            /// <summary>
            /// Returns the RepositoryRoleUIConfiguration object whose IsCentralRepository flag
            /// expressions 45, 67 and 70 read.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr66GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>> exprTree = () => Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration __Expr66Get() {
                return Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration;
            }

            public new Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration ValueType___Expr66Get() {
                this.GetValueTypeValues();
                return this.__Expr66Get();
            }

            /// <summary>
            /// Body identical to expression 45; both read IsCentralRepository by the same path.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr67GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new bool __Expr67Get() {
                return Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
            }

            public new bool ValueType___Expr67Get() {
                this.GetValueTypeValues();
                return this.__Expr67Get();
            }

            /// <summary>
            /// Yields the ReadyToInstallUIConfiguration object from
            /// ServerSetupQuickUpgradeUiConfiguration.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr69GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.ReadyToInstallUIConfiguration>> exprTree = () => Configuration.ServerSetupQuickUpgradeUiConfiguration.ReadyToInstallUiConfiguration;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Config.ReadyToInstallUIConfiguration __Expr69Get() {
                return Configuration.ServerSetupQuickUpgradeUiConfiguration.ReadyToInstallUiConfiguration;
            }

            public new Garvovex.Burn.Common.Config.ReadyToInstallUIConfiguration ValueType___Expr69Get() {
                this.GetValueTypeValues();
                return this.__Expr69Get();
            }

            /// <summary>
            /// True when the repository is central or the service user is an admin; with both false
            /// the result is false. When IsCentralRepository is true, || skips the long UserIsAdmin
            /// chain. This is not the negation of expression 65: central true, admin false and
            /// UseUsername true makes both return true.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr70GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository || Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewExistingInstallationUiConfiguration.ServiceUserViewUiConfiguration.UserIsAdmin;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new bool __Expr70Get() {
                return Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository || Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewExistingInstallationUiConfiguration.ServiceUserViewUiConfiguration.UserIsAdmin;
            }

            public new bool ValueType___Expr70Get() {
                this.GetValueTypeValues();
                return this.__Expr70Get();
            }

            /// <summary>
            /// Another copy of the InputMessageOut.Action read, kept under its own number like
            /// expressions 46 and 72.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr71GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> exprTree = () => InputMessageOut.Action;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.ButtonEnum __Expr71Get() {
                return InputMessageOut.Action;
            }

            public new Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr71Get() {
                this.GetValueTypeValues();
                return this.__Expr71Get();
            }

            /// <summary>
            /// Same body as expression 71; the two numbers stay separate accessors.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr72GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> exprTree = () => InputMessageOut.Action;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.ButtonEnum __Expr72Get() {
                return InputMessageOut.Action;
            }

            public new Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr72Get() {
                this.GetValueTypeValues();
                return this.__Expr72Get();
            }

            /// <summary>
            /// Combines the flags of expressions 47 and 42. With IsSyncToSharedUpgrade false and
            /// ConfigureLogging true it returns true. When IsSyncToSharedUpgrade is true, the
            /// logging chain is not read at all.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr73GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => Configuration.IsSyncToSharedUpgrade || Configuration.LoggingDatabaseUiConfiguration.ConfigureLogging;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new bool __Expr73Get() {
                return Configuration.IsSyncToSharedUpgrade || Configuration.LoggingDatabaseUiConfiguration.ConfigureLogging;
            }

            public new bool ValueType___Expr73Get() {
                this.GetValueTypeValues();
                return this.__Expr73Get();
            }

            /// <summary>
            /// Same body as expression 50; yields the DatabaseListenerUIConfiguration object.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr75GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>> exprTree = () => Configuration.DatabaseListenerUiConfiguration;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration __Expr75Get() {
                return Configuration.DatabaseListenerUiConfiguration;
            }

            public new Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration ValueType___Expr75Get() {
                this.GetValueTypeValues();
                return this.__Expr75Get();
            }

            /// <summary>
            /// Same body as expression 44; yields the LoggingDatabaseUIConfiguration object rather
            /// than its flag.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr76GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>> exprTree = () => Configuration.LoggingDatabaseUiConfiguration;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration __Expr76Get() {
                return Configuration.LoggingDatabaseUiConfiguration;
            }

            public new Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration ValueType___Expr76Get() {
                this.GetValueTypeValues();
                return this.__Expr76Get();
            }

            /// <summary>
            /// Yields the SharedPersistenceStorageUIConfiguration object from Configuration.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr77GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration>> exprTree = () => Configuration.SharedPersistenceStorageUiConfiguration;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration __Expr77Get() {
                return Configuration.SharedPersistenceStorageUiConfiguration;
            }

            public new Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration ValueType___Expr77Get() {
                this.GetValueTypeValues();
                return this.__Expr77Get();
            }

            /// <summary>
            /// Declared to return IViewConfiguration, so callers of these three members see
            /// ServerSetupQuickUpgradeUiConfiguration only through that interface.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr79GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> exprTree = () => Configuration.ServerSetupQuickUpgradeUiConfiguration;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Config.IViewConfiguration __Expr79Get() {
                return Configuration.ServerSetupQuickUpgradeUiConfiguration;
            }

            public new Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr79Get() {
                this.GetValueTypeValues();
                return this.__Expr79Get();
            }

            /// <summary>
            /// A constant that ignores the context entirely; expressions 83 and 86 also yield
            /// Visible, and 81 and 88 yield Hidden.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr80GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.VisibilityEnum __Expr80Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public new Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr80Get() {
                this.GetValueTypeValues();
                return this.__Expr80Get();
            }

            /// <summary>
            /// Constant Hidden, independent of any workflow variable.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr81GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.VisibilityEnum __Expr81Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }

            public new Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr81Get() {
                this.GetValueTypeValues();
                return this.__Expr81Get();
            }

            /// <summary>
            /// Constant WindowAnimationTypeEnum.None; like the visibility constants it reads
            /// nothing from the context, so the refresh in its ValueType___ accessor has no effect
            /// on the result.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr82GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> exprTree = () => Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr82Get() {
                return Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
            }

            public new Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr82Get() {
                this.GetValueTypeValues();
                return this.__Expr82Get();
            }

            /// <summary>
            /// Constant Visible, the same value as expressions 80 and 86.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr83GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.VisibilityEnum __Expr83Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public new Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr83Get() {
                this.GetValueTypeValues();
                return this.__Expr83Get();
            }

            /// <summary>
            /// Constant NavigationEnum.Next, the only navigation value among these expressions.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr84GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> exprTree = () => Garvovex.Burn.Common.Enums.NavigationEnum.Next;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.NavigationEnum __Expr84Get() {
                return Garvovex.Burn.Common.Enums.NavigationEnum.Next;
            }

            public new Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr84Get() {
                this.GetValueTypeValues();
                return this.__Expr84Get();
            }

            /// <summary>
            /// Constant Visible again, under its own number.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr86GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.VisibilityEnum __Expr86Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public new Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr86Get() {
                this.GetValueTypeValues();
                return this.__Expr86Get();
            }

            /// <summary>
            /// Constant Hidden again, matching expression 81.
            /// </summary>
            internal new System.Linq.Expressions.Expression __Expr88GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
    return base.RewriteExpressionTree(exprTree);
}

            [System.Diagnostics.DebuggerHidden()]
            public new Garvovex.Burn.Common.Enums.VisibilityEnum __Expr88Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }

            public new Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr88Get() {
                this.GetValueTypeValues();
                return this.__Expr88Get();
            }

            /// <summary>
            /// Copies the two bool variables from positions locationsOffset + 5 and + 6, the same
            /// relative slots Validate checks for DatabaseServiceInstalled and DatabaseExists, so
            /// moving one requires moving the other. The casts unbox, so a stored value that is not
            /// a bool throws InvalidCastException, and a null throws NullReferenceException. With
            /// locationsOffset 7, positions 12 and 13 are read. The base then refreshes its own
            /// values.
            /// </summary>
            protected override void GetValueTypeValues() {
                this.DatabaseServiceInstalled = ((bool)(this.GetVariableValue( (this.locationsOffset + 5))));
                this.DatabaseExists = ((bool)(this.GetVariableValue( (this.locationsOffset + 6))));
                base.GetValueTypeValues();
            }

            /// <summary>
            /// Returns true only when every name and type at positions offset + 5 to offset + 12
            /// match and the base validator also accepts. With validateLocationCount true, fewer
            /// than 13 references fails at once, and the passed offset is replaced by Count - 13 so
            /// the last thirteen references are checked. For example, 15 references give offset 2,
            /// so this method checks indices 7 to 14. With validateLocationCount false, the
            /// caller's offset is used as given.
            /// </summary>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 13))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 13);
                }
                // Set to 13 on every call before any name check, so it holds 13 even when a later
                // check returns false.
                SharedPersistenceUpgradeUIWF.SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.expectedLocationsCount = 13;
                // Positions 7 to 12 are checked in name-then-type pairs, and the first mismatch
                // returns false. The type test is exact inequality, so a type that is only
                // assignable to the expected one still fails.
                if ((locationReferences[(offset + 7)].Name != "DatabasePath")) {
                    return false;
                }
                if ((locationReferences[(offset + 7)].Type != typeof(string))) {
                    return false;
                }
                if ((locationReferences[(offset + 8)].Name != "MinimumPg96Version")) {
                    return false;
                }
                if ((locationReferences[(offset + 8)].Type != typeof(System.Version))) {
                    return false;
                }
                if ((locationReferences[(offset + 9)].Name != "InstalledVersionString")) {
                    return false;
                }
                if ((locationReferences[(offset + 9)].Type != typeof(string))) {
                    return false;
                }
                if ((locationReferences[(offset + 10)].Name != "InstalledVersion")) {
                    return false;
                }
                if ((locationReferences[(offset + 10)].Type != typeof(System.Version))) {
                    return false;
                }
                if ((locationReferences[(offset + 11)].Name != "OldDatabasePath")) {
                    return false;
                }
                if ((locationReferences[(offset + 11)].Type != typeof(string))) {
                    return false;
                }
                if ((locationReferences[(offset + 12)].Name != "LocalHostname")) {
                    return false;
                }
                if ((locationReferences[(offset + 12)].Type != typeof(string))) {
                    return false;
                }
                // Positions 5 and 6 are checked last; they are the bool slots GetValueTypeValues
                // unboxes, so these checks guard those casts.
                if ((locationReferences[(offset + 5)].Name != "DatabaseServiceInstalled")) {
                    return false;
                }
                if ((locationReferences[(offset + 5)].Type != typeof(bool))) {
                    return false;
                }
                if ((locationReferences[(offset + 6)].Name != "DatabaseExists")) {
                    return false;
                }
                if ((locationReferences[(offset + 6)].Type != typeof(bool))) {
                    return false;
                }
                // Passes false so the base does not recompute its offset from the count; both
                // validators then index relative to the same offset. The final result is whatever
                // the base returns.
                return SharedPersistenceUpgradeUIWF.SharedPersistenceUpgradeUIWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}

#pragma warning restore 1591
