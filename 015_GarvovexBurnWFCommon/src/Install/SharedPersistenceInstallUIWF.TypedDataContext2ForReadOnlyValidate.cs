/*
 * Gives the workflow's read-only data context a typed way to read the workflow expressions
 * numbered 52 to 84. Each expression number has up to three matching members: a GetTree method
 * that captures the expression as a lambda and passes it through RewriteExpressionTree, a plain
 * Get method that evaluates the same expression directly, and a ValueType Get method that calls
 * GetValueTypeValues before delegating to the plain getter. The expressions read the InputMessage
 * member, paths under Configuration, or fixed enum values. The static Validate method checks that
 * the supplied location references have the shape this context expects, then passes the remaining
 * slots to the base context's check.
 */
#pragma warning disable 1591

using System;

namespace Garvovex.Burn.WF.Common.Install {
    
    
    public partial class SharedPersistenceInstallUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private partial class SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly : SharedPersistenceInstallUIWF_TypedDataContext1_ForReadOnly {
            
            /// <summary>
            /// Calls GetValueTypeValues first so the plain getter reads state prepared by that
            /// call, then returns the result of __Expr52Get. The plain getter for 52 is not
            /// declared in this class, so it comes from the base context or another part of the
            /// class. Every other ValueType getter below follows this same two-step order.
            /// </summary>
            public Garvovex.Burn.Common.Config.InstallLocationUIConfiguration ValueType___Expr52Get() {
                // Must run before the getter call, because the getter reads whatever state this
                // call leaves in place.
                GetValueTypeValues();
                return this.__Expr52Get();
            }
            
            /// <summary>
            /// Gives the expression-tree form of expression 53, which is this.InputMessage.Action.
            /// The body is built as data rather than run, so reading the tree does not touch
            /// InputMessage.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr53GetTree() {
                // Assigning the lambda to an Expression<Func<...>> makes the compiler build a
                // tree. The tree holds the member access on the captured this and is not
                // evaluated.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTreeRoot = () => this.InputMessage.Action;
                // Every GetTree method passes its raw tree through RewriteExpressionTree and
                // returns that method's result, not the lambda as written.
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            /// <summary>
            /// DebuggerHidden makes the debugger skip this body when stepping. The same holds for
            /// every plain getter in this class.
            /// </summary>
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr53Get() {
                // Evaluates the expression directly. If InputMessage is null, the member access
                // throws a NullReferenceException, and no fallback value is returned.
                return this.InputMessage.Action;
            }
            
            /// <summary>
            /// ValueType form of 53. It refreshes through GetValueTypeValues, then returns the
            /// button action read by __Expr53Get.
            /// </summary>
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr53Get() {
                GetValueTypeValues();
                return this.__Expr53Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr54GetTree() {
                // Reads the InstallLocalDb flag from the shared persistence properties
                // configuration. A null Configuration or a null
                // SharedPersistencePropertiesUiConfiguration throws here when the tree is compiled
                // and run, or in __Expr54Get.
                System.Linq.Expressions.Expression<Func<bool>> expressionTreeRoot = () => Configuration.SharedPersistencePropertiesUiConfiguration.InstallLocalDb;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr54Get() {
                return Configuration.SharedPersistencePropertiesUiConfiguration.InstallLocalDb;
            }
            
            public bool ValueType___Expr54Get() {
                GetValueTypeValues();
                return this.__Expr54Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr56GetTree() {
                // Goes two levels down, through SenseServerCustomInstallUiConfiguration, to its
                // PostgreDatabaseUiConfiguration. Both links must be non-null for the direct
                // getter to succeed.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Config.PostgreDatabaseUIConfiguration>> expressionTreeRoot = () => Configuration.SenseServerCustomInstallUiConfiguration.PostgreDatabaseUiConfiguration;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.PostgreDatabaseUIConfiguration __Expr56Get() {
                return Configuration.SenseServerCustomInstallUiConfiguration.PostgreDatabaseUiConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.PostgreDatabaseUIConfiguration ValueType___Expr56Get() {
                GetValueTypeValues();
                return this.__Expr56Get();
            }
            
            /// <summary>
            /// Expression 57 has the same body as 53 but its own number. Each number keeps its own
            /// tree, getter and ValueType getter, so changing one does not change the other.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr57GetTree() {
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTreeRoot = () => this.InputMessage.Action;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr57Get() {
                return this.InputMessage.Action;
            }
            
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr57Get() {
                GetValueTypeValues();
                return this.__Expr57Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr58GetTree() {
                // The logical negation of UserIsAdmin. For example, UserIsAdmin false gives true
                // and UserIsAdmin true gives false. Expression 63 reads the same flag without the
                // negation.
                System.Linq.Expressions.Expression<Func<bool>> expressionTreeRoot = () => !Configuration.SenseServerCustomInstallUiConfiguration.ServiceUserViewUiConfiguration.UserIsAdmin;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr58Get() {
                return !Configuration.SenseServerCustomInstallUiConfiguration.ServiceUserViewUiConfiguration.UserIsAdmin;
            }
            
            public bool ValueType___Expr58Get() {
                GetValueTypeValues();
                return this.__Expr58Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr59GetTree() {
                // Returns the whole repository role configuration object. Expression 60 reads
                // IsCentralRepository from this same path.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>> expressionTreeRoot = () => Configuration.SenseServerCustomInstallUiConfiguration.RepositoryRoleUiConfiguration;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration __Expr59Get() {
                return Configuration.SenseServerCustomInstallUiConfiguration.RepositoryRoleUiConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration ValueType___Expr59Get() {
                GetValueTypeValues();
                return this.__Expr59Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr60GetTree() {
                // Reads IsCentralRepository three links below Configuration. Each link in the path
                // must be non-null.
                System.Linq.Expressions.Expression<Func<bool>> expressionTreeRoot = () => Configuration.SenseServerCustomInstallUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr60Get() {
                return Configuration.SenseServerCustomInstallUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
            }
            
            public bool ValueType___Expr60Get() {
                GetValueTypeValues();
                return this.__Expr60Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr62GetTree() {
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Config.ReadyToInstallUIConfiguration>> expressionTreeRoot = () => Configuration.SenseServerCustomInstallUiConfiguration.ReadyToInstallUiConfiguration;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.ReadyToInstallUIConfiguration __Expr62Get() {
                return Configuration.SenseServerCustomInstallUiConfiguration.ReadyToInstallUiConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.ReadyToInstallUIConfiguration ValueType___Expr62Get() {
                GetValueTypeValues();
                return this.__Expr62Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr63GetTree() {
                // A short-circuit OR. If CreateCluster is true, UserIsAdmin is never read, so a
                // null SenseServerCustomInstallUiConfiguration does not throw in that case. For
                // example, CreateCluster false with UserIsAdmin true gives true, and both false
                // gives false.
                System.Linq.Expressions.Expression<Func<bool>> expressionTreeRoot = () => Configuration.ClusterUiConfiguration.CreateCluster || Configuration.SenseServerCustomInstallUiConfiguration.ServiceUserViewUiConfiguration.UserIsAdmin;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr63Get() {
                return Configuration.ClusterUiConfiguration.CreateCluster || Configuration.SenseServerCustomInstallUiConfiguration.ServiceUserViewUiConfiguration.UserIsAdmin;
            }
            
            public bool ValueType___Expr63Get() {
                GetValueTypeValues();
                return this.__Expr63Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr64GetTree() {
                // A third separately numbered copy of the InputMessage.Action read, with the same
                // null behavior as 53.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTreeRoot = () => this.InputMessage.Action;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr64Get() {
                return this.InputMessage.Action;
            }
            
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr64Get() {
                GetValueTypeValues();
                return this.__Expr64Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr65GetTree() {
                // Unlike the database settings reached through
                // SenseServerCustomInstallUiConfiguration, LoggingDatabaseUiConfiguration sits
                // directly on Configuration.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>> expressionTreeRoot = () => Configuration.LoggingDatabaseUiConfiguration;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration __Expr65Get() {
                return Configuration.LoggingDatabaseUiConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration ValueType___Expr65Get() {
                GetValueTypeValues();
                return this.__Expr65Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr66GetTree() {
                // Returns the storage configuration section as a whole object, one link below
                // Configuration.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration>> expressionTreeRoot = () => Configuration.SharedPersistenceStorageUiConfiguration;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration __Expr66Get() {
                return Configuration.SharedPersistenceStorageUiConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration ValueType___Expr66Get() {
                GetValueTypeValues();
                return this.__Expr66Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr67GetTree() {
                // Returns the same section whose InstallLocalDb flag expression 54 reads.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration>> expressionTreeRoot = () => Configuration.SharedPersistencePropertiesUiConfiguration;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration __Expr67Get() {
                return Configuration.SharedPersistencePropertiesUiConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration ValueType___Expr67Get() {
                GetValueTypeValues();
                return this.__Expr67Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr69GetTree() {
                // Returns the database listener configuration section, one link below
                // Configuration.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>> expressionTreeRoot = () => Configuration.DatabaseListenerUiConfiguration;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration __Expr69Get() {
                return Configuration.DatabaseListenerUiConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration ValueType___Expr69Get() {
                GetValueTypeValues();
                return this.__Expr69Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr71GetTree() {
                // The declared result type is IViewConfiguration. Callers receive
                // SenseServerCustomInstallUiConfiguration through that interface, and its other
                // members are not visible without a cast.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Config.IViewConfiguration>> expressionTreeRoot = () => Configuration.SenseServerCustomInstallUiConfiguration;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr71Get() {
                return Configuration.SenseServerCustomInstallUiConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr71Get() {
                GetValueTypeValues();
                return this.__Expr71Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr72GetTree() {
                // Returns the InputMessage itself rather than one of its members, so a null
                // InputMessage is returned instead of throwing.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTreeRoot = () => this.InputMessage;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr72Get() {
                return this.InputMessage;
            }
            
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr72Get() {
                GetValueTypeValues();
                return this.__Expr72Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr74GetTree() {
                // A constant expression that depends on no workflow data: it always yields
                // VisibilityEnum.Hidden. Its ValueType getter still calls GetValueTypeValues
                // first, like every other one.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTreeRoot = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr74Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr74Get() {
                GetValueTypeValues();
                return this.__Expr74Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr75GetTree() {
                // Constant VisibilityEnum.Visible. It pairs with the Hidden constants at 74, 77
                // and 80.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTreeRoot = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr75Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr75Get() {
                GetValueTypeValues();
                return this.__Expr75Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr76GetTree() {
                // Constant WindowAnimationTypeEnum.TopLeft. It takes no input and cannot fail.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> expressionTreeRoot = () => Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.TopLeft;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr76Get() {
                return Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.TopLeft;
            }
            
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr76Get() {
                GetValueTypeValues();
                return this.__Expr76Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr77GetTree() {
                // Constant VisibilityEnum.Hidden. It has the same value as 74 and 80 but is kept
                // under its own number.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTreeRoot = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr77Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr77Get() {
                GetValueTypeValues();
                return this.__Expr77Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr78GetTree() {
                // Constant NavigationEnum.Back. It is the only navigation value in this group of
                // expressions.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.NavigationEnum>> expressionTreeRoot = () => Garvovex.Burn.Common.Enums.NavigationEnum.Back;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr78Get() {
                return Garvovex.Burn.Common.Enums.NavigationEnum.Back;
            }
            
            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr78Get() {
                GetValueTypeValues();
                return this.__Expr78Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr80GetTree() {
                // Constant VisibilityEnum.Hidden, the third Hidden constant in this class.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTreeRoot = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr80Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr80Get() {
                GetValueTypeValues();
                return this.__Expr80Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr82GetTree() {
                // Constant VisibilityEnum.Visible, with the same value as 75.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTreeRoot = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr82Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr82Get() {
                GetValueTypeValues();
                return this.__Expr82Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr84GetTree() {
                // Unqualified InputMessage binds to the same member as this.InputMessage in 53, so
                // the result is identical.
                System.Linq.Expressions.Expression<Func<Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTreeRoot = () => InputMessage.Action;
                return RewriteExpressionTree(expressionTreeRoot);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr84Get() {
                return InputMessage.Action;
            }
            
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr84Get() {
                GetValueTypeValues();
                return this.__Expr84Get();
            }
            
            /// <summary>
            /// Hides the base Validate with new, so a call through this type checks this level and
            /// then the base level. It returns false as soon as one check fails and never throws
            /// for a wrong shape it detects.
            /// </summary>
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                // When the count is being checked, this context needs at least six references.
                // Five or fewer fail at once.
                if (validateLocationCount) {
                    if ((locationReferences.Count < 6)) {
                        return false;
                    }
                }
                // Anchors the six expected slots at the end of the list, replacing the offset
                // passed in. For example, with 8 references the offset becomes 2, so the six slots
                // are indices 2 to 7. When validateLocationCount is false, the caller's offset is
                // used unchanged.
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 6);
                }
                // Records six as the expected location count in a field shared by the context
                // types, not in a local.
                expectedLocationsCount = 6;
                // The highest of the six slots, at offset + 5, must be named exactly InputMessage
                // and have exactly the InputMessage type. A subclass or a different name both
                // fail. In the eight-reference example, index 7 is checked.
                if (((locationReferences[(offset + 5)].Name != "InputMessage") 
                            || (locationReferences[(offset + 5)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                // Passes false so the base context does not recompute the offset, and passes the
                // same offset so it checks the lower slots against the same anchor.
                return SharedPersistenceInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
#pragma warning restore 1591
