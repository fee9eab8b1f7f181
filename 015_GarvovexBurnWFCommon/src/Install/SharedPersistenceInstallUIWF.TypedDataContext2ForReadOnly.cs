/*
 * Exposes read-only value expressions on a nested data context that extends the first data
 * context. Most numbered expressions come in three forms. A GetTree method wraps the expression in
 * an Expression lambda that captures this and passes it to RewriteExpressionTree. A DebuggerHidden
 * getter evaluates the same expression directly, and a ValueType getter calls GetValueTypeValues
 * before delegating to that direct getter. The expressions either read the shared Configuration,
 * InputMessage and SkipUserValidation members or return fixed enum, string and LaunchAction
 * values, and SetLocationsOffset records an offset locally before forwarding it to the base
 * context.
 */
using System;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.Diagnostics;

using System.Security;
using System.Linq.Expressions;

using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Messaging;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.WF.Common.Install
{
    #pragma warning disable 1634, 1691
    #pragma warning disable 56506

    public partial class SharedPersistenceInstallUIWF
    {

        private partial class SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly
            : SharedPersistenceInstallUIWF.SharedPersistenceInstallUIWF_TypedDataContext1_ForReadOnly
        {
            /// <summary>
            /// Stores the offset in this context's locationsOffset field, then passes that stored
            /// value to the base class's SetLocationsOffset. For an input of 5, locationsOffset
            /// becomes 5 and the base call also receives 5.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                // The field is assigned first because the next line reads the field rather than
                // the parameter. Swapping these two lines would forward whatever offset was stored
                // before this call.
                this.locationsOffset = locationsOffsetValue;
                // Hands the value just stored up to the base context, so both levels are given the
                // same offset in one call.
                base.SetLocationsOffset(locationsOffset);
            }

            #pragma warning disable 162
            #pragma warning disable 219
            #pragma warning disable 414

            /// <summary>
            /// Builds the tree form of the welcome configuration read. Because the lambda captures
            /// this, the tree holds a member access on the current instance, not a copy of the
            /// value. Configuration is only read when the rewritten tree is compiled and invoked.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                Expression<Func<WelcomeUIConfiguration>> exprTree = () => this.Configuration.WelcomeUiConfiguration;
                // Returns whatever RewriteExpressionTree makes of the lambda, not the lambda
                // itself, so callers receive the rewritten tree.
                return this.RewriteExpressionTree(exprTree);
            }

            /// <summary>
            /// Direct form of the same read, with no tree built. It throws NullReferenceException
            /// when Configuration is null, because it dereferences Configuration to reach
            /// WelcomeUiConfiguration.
            /// </summary>
            [DebuggerHidden]
            public WelcomeUIConfiguration __Expr1Get()
            {
                return Configuration.WelcomeUiConfiguration;
            }

            /// <summary>
            /// Value-type path: GetValueTypeValues runs before the read, so any state that call
            /// sets is in place when __Expr1Get reads Configuration. Every ValueType getter in this
            /// class follows this order.
            /// </summary>
            public WelcomeUIConfiguration ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            /// <summary>
            /// Tree for InputMessage.Action. The identical read recurs under several later numbers,
            /// from 14 through 50, so changing how the action is read means changing every copy in
            /// step.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr2Get()
            {
                // Reads Action at call time, so it reflects the current InputMessage. A null
                // InputMessage throws here.
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr2Get()
            {
                // As with the other value-type wrappers, the refresh call comes first and the
                // direct getter second. Reversing them would read Action before GetValueTypeValues
                // has run.
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            /// <summary>
            /// Constant tree: VisibilityEnum.Visible is embedded as a constant, so the rewritten
            /// tree yields Visible no matter what state the instance is in. Expression 4 repeats
            /// this exact value.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                Expression<Func<VisibilityEnum>> exprTree = () => VisibilityEnum.Visible;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public VisibilityEnum __Expr3Get()
            {
                // Fixed result that does not touch Configuration or InputMessage, so it cannot
                // throw on null state.
                return VisibilityEnum.Visible;
            }

            public VisibilityEnum ValueType___Expr3Get()
            {
                // GetValueTypeValues is still called even though the result is fixed. Any side
                // effects of that call happen on this path too.
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            /// <summary>
            /// Same constant Visible tree as expression 3, kept under its own number so each
            /// expression has its own tree.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                Expression<Func<VisibilityEnum>> exprTree = () => VisibilityEnum.Visible;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public VisibilityEnum __Expr4Get()
            {
                return VisibilityEnum.Visible;
            }

            public VisibilityEnum ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            /// <summary>
            /// Tree for the fixed window animation value WindowAnimationTypeEnum.Default, which is
            /// independent of instance state.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                Expression<Func<WindowAnimationTypeEnum>> exprTree = () => WindowAnimationTypeEnum.Default;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public WindowAnimationTypeEnum __Expr5Get()
            {
                return WindowAnimationTypeEnum.Default;
            }

            public WindowAnimationTypeEnum ValueType___Expr5Get()
            {
                // The refresh call runs before the constant is returned, keeping this wrapper's
                // order the same as the state-reading ones.
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            /// <summary>
            /// In the tree, string.Empty appears as a read of a static field rather than as a
            /// literal. It still evaluates to the empty string, never null.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                Expression<Func<string>> exprTree = () => string.Empty;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public string __Expr6Get()
            {
                return string.Empty;
            }

            public string ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            /// <summary>
            /// Constant Hidden visibility. Expressions 10 and 12 return the same value with their
            /// own tree and getters.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                Expression<Func<VisibilityEnum>> exprTree = () => VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public VisibilityEnum __Expr7Get()
            {
                return VisibilityEnum.Hidden;
            }

            public VisibilityEnum ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            /// <summary>
            /// Tree for the fixed navigation value NavigationEnum.Forward.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                Expression<Func<NavigationEnum>> exprTree = () => NavigationEnum.Forward;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public NavigationEnum __Expr8Get()
            {
                return NavigationEnum.Forward;
            }

            public NavigationEnum ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            /// <summary>
            /// Same Hidden constant as expression 7, exposed under number 10.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                Expression<Func<VisibilityEnum>> exprTree = () => VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public VisibilityEnum __Expr10Get()
            {
                return VisibilityEnum.Hidden;
            }

            public VisibilityEnum ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            /// <summary>
            /// Same Hidden constant again, under number 12. All three Hidden expressions must be
            /// edited together if the value changes.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                Expression<Func<VisibilityEnum>> exprTree = () => VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public VisibilityEnum __Expr12Get()
            {
                return VisibilityEnum.Hidden;
            }

            public VisibilityEnum ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            /// <summary>
            /// Another copy of the InputMessage.Action tree. It captures this like the others, so
            /// it reads the message current at evaluation time.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr14GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr14Get()
            {
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            /// <summary>
            /// InputMessage.Action again, under number 15. The result matches expressions 2 and 14
            /// for the same message.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr15GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr15Get()
            {
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            /// <summary>
            /// Tree for the whole Configuration object, typed as the
            /// SharedPersistenceInstallUiConfiguration from the ConfigDepricated namespace rather
            /// than from the imported Config namespace.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr17GetTree()
            {
                Expression<Func<Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration>> exprTree = () => this.Configuration;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration __Expr17Get()
            {
                // Unlike the nested reads, this getter does not dereference Configuration, so a
                // null Configuration is returned as null instead of throwing.
                return Configuration;
            }

            public Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration ValueType___Expr17Get()
            {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }

            /// <summary>
            /// InputMessage.Action tree under number 18.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr18GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr18Get()
            {
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr18Get()
            {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }

            /// <summary>
            /// Fixed LaunchAction.Install from the WiX bootstrapper enum imported above. The tree
            /// and getters never consult the configuration for this value.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr19GetTree()
            {
                Expression<Func<LaunchAction>> exprTree = () => LaunchAction.Install;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public LaunchAction __Expr19Get()
            {
                // Always returns Install, whatever the current message or configuration.
                return LaunchAction.Install;
            }

            public LaunchAction ValueType___Expr19Get()
            {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }

            /// <summary>
            /// Two-level read through SenseServerCustomInstallUiConfiguration to
            /// HostViewUiConfiguration. The result is only read when the tree is run.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr21GetTree()
            {
                Expression<Func<Garvovex.Burn.Common.Config.HostViewUIConfiguration>> exprTree = () => this.Configuration.SenseServerCustomInstallUiConfiguration.HostViewUiConfiguration;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.HostViewUIConfiguration __Expr21Get()
            {
                // Throws NullReferenceException if either Configuration or
                // SenseServerCustomInstallUiConfiguration is null. HostViewUiConfiguration itself
                // may come back null without error.
                return Configuration.SenseServerCustomInstallUiConfiguration.HostViewUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.HostViewUIConfiguration ValueType___Expr21Get()
            {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }

            /// <summary>
            /// InputMessage.Action tree under number 22.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr22GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr22Get()
            {
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr22Get()
            {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }

            /// <summary>
            /// Tree for the shared persistence properties section, read one level below
            /// Configuration.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr24GetTree()
            {
                Expression<Func<Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration>> exprTree = () => this.Configuration.SharedPersistencePropertiesUiConfiguration;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration __Expr24Get()
            {
                // Returns the properties section as Configuration supplies it. A null
                // Configuration throws.
                return Configuration.SharedPersistencePropertiesUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration ValueType___Expr24Get()
            {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }

            /// <summary>
            /// InputMessage.Action tree under number 25.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr25GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr25Get()
            {
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr25Get()
            {
                this.GetValueTypeValues();
                return this.__Expr25Get();
            }

            /// <summary>
            /// Tree for the InstallLocalDb flag in the properties section. Expression 43 repeats
            /// this same read.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr26GetTree()
            {
                Expression<Func<bool>> exprTree = () => this.Configuration.SharedPersistencePropertiesUiConfiguration.InstallLocalDb;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public bool __Expr26Get()
            {
                // Needs both Configuration and SharedPersistencePropertiesUiConfiguration to be
                // non-null. Being a bool, the result itself is never null.
                return Configuration.SharedPersistencePropertiesUiConfiguration.InstallLocalDb;
            }

            public bool ValueType___Expr26Get()
            {
                this.GetValueTypeValues();
                return this.__Expr26Get();
            }

            /// <summary>
            /// Tree for the selected host name, three levels below Configuration. Expression 41 is
            /// an identical copy.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr27GetTree()
            {
                Expression<Func<string>> exprTree = () => this.Configuration.SenseServerCustomInstallUiConfiguration.HostViewUiConfiguration.SelectedHostName;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public string __Expr27Get()
            {
                // Each of the three intermediate objects must be non-null or this throws. The
                // final string may itself be null, and that value passes straight through.
                return Configuration.SenseServerCustomInstallUiConfiguration.HostViewUiConfiguration.SelectedHostName;
            }

            public string ValueType___Expr27Get()
            {
                this.GetValueTypeValues();
                return this.__Expr27Get();
            }

            /// <summary>
            /// Tree for the database listener section of the configuration.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr29GetTree()
            {
                Expression<Func<Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>> exprTree = () => this.Configuration.DatabaseListenerUiConfiguration;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration __Expr29Get()
            {
                return Configuration.DatabaseListenerUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration ValueType___Expr29Get()
            {
                this.GetValueTypeValues();
                return this.__Expr29Get();
            }

            /// <summary>
            /// InputMessage.Action tree under number 30.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr30GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr30Get()
            {
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr30Get()
            {
                this.GetValueTypeValues();
                return this.__Expr30Get();
            }

            /// <summary>
            /// Reads SkipUserValidation directly on this. It is the only expression here that reads
            /// neither Configuration nor InputMessage and is not a fixed value.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr31GetTree()
            {
                Expression<Func<bool>> exprTree = () => this.SkipUserValidation;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public bool __Expr31Get()
            {
                // Reads the flag at call time. No dereference is involved, so null configuration
                // state does not affect it.
                return SkipUserValidation;
            }

            public bool ValueType___Expr31Get()
            {
                this.GetValueTypeValues();
                return this.__Expr31Get();
            }

            /// <summary>
            /// Tree for the service user view section, under
            /// SenseServerCustomInstallUiConfiguration. Expressions 36 and 38 read fields below
            /// this same section.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr33GetTree()
            {
                Expression<Func<Garvovex.Burn.Common.Config.ServiceUserViewUIConfiguration>> exprTree = () => this.Configuration.SenseServerCustomInstallUiConfiguration.ServiceUserViewUiConfiguration;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.ServiceUserViewUIConfiguration __Expr33Get()
            {
                return Configuration.SenseServerCustomInstallUiConfiguration.ServiceUserViewUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.ServiceUserViewUIConfiguration ValueType___Expr33Get()
            {
                this.GetValueTypeValues();
                return this.__Expr33Get();
            }

            /// <summary>
            /// InputMessage.Action tree under number 34.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr34GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr34Get()
            {
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr34Get()
            {
                this.GetValueTypeValues();
                return this.__Expr34Get();
            }

            /// <summary>
            /// Tree for the CreateCluster flag in the cluster section. Expression 49 repeats this
            /// read.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr35GetTree()
            {
                Expression<Func<bool>> exprTree = () => this.Configuration.ClusterUiConfiguration.CreateCluster;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public bool __Expr35Get()
            {
                return Configuration.ClusterUiConfiguration.CreateCluster;
            }

            public bool ValueType___Expr35Get()
            {
                this.GetValueTypeValues();
                return this.__Expr35Get();
            }

            /// <summary>
            /// Tree for the service user name. It walks the same three-level path as expression 33
            /// and then one member further.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr36GetTree()
            {
                Expression<Func<string>> exprTree = () => this.Configuration.SenseServerCustomInstallUiConfiguration.ServiceUserViewUiConfiguration.UserName;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public string __Expr36Get()
            {
                // Throws if Configuration, SenseServerCustomInstallUiConfiguration or
                // ServiceUserViewUiConfiguration is null. The user name itself is returned
                // unchanged, including null.
                return Configuration.SenseServerCustomInstallUiConfiguration.ServiceUserViewUiConfiguration.UserName;
            }

            public string ValueType___Expr36Get()
            {
                this.GetValueTypeValues();
                return this.__Expr36Get();
            }

            /// <summary>
            /// Tree for the service user password, typed as SecureString. It reads the same section
            /// as the user name.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr38GetTree()
            {
                Expression<Func<System.Security.SecureString>> exprTree = () => this.Configuration.SenseServerCustomInstallUiConfiguration.ServiceUserViewUiConfiguration.Password;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public System.Security.SecureString __Expr38Get()
            {
                // Returns the SecureString object that the Password property yields. This getter
                // does not read or convert its contents.
                return Configuration.SenseServerCustomInstallUiConfiguration.ServiceUserViewUiConfiguration.Password;
            }

            public System.Security.SecureString ValueType___Expr38Get()
            {
                this.GetValueTypeValues();
                return this.__Expr38Get();
            }

            /// <summary>
            /// Tree for the shared persistence storage section.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr39GetTree()
            {
                Expression<Func<Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration>> exprTree = () => this.Configuration.SharedPersistenceStorageUiConfiguration;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration __Expr39Get()
            {
                return Configuration.SharedPersistenceStorageUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration ValueType___Expr39Get()
            {
                this.GetValueTypeValues();
                return this.__Expr39Get();
            }

            /// <summary>
            /// InputMessage.Action tree under number 40.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr40GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr40Get()
            {
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr40Get()
            {
                this.GetValueTypeValues();
                return this.__Expr40Get();
            }

            /// <summary>
            /// Identical to expression 27, so both yield the same host name for the same
            /// configuration.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr41GetTree()
            {
                Expression<Func<string>> exprTree = () => this.Configuration.SenseServerCustomInstallUiConfiguration.HostViewUiConfiguration.SelectedHostName;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public string __Expr41Get()
            {
                return Configuration.SenseServerCustomInstallUiConfiguration.HostViewUiConfiguration.SelectedHostName;
            }

            public string ValueType___Expr41Get()
            {
                this.GetValueTypeValues();
                return this.__Expr41Get();
            }

            /// <summary>
            /// Identical to expression 26, reading InstallLocalDb again.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr43GetTree()
            {
                Expression<Func<bool>> exprTree = () => this.Configuration.SharedPersistencePropertiesUiConfiguration.InstallLocalDb;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public bool __Expr43Get()
            {
                return Configuration.SharedPersistencePropertiesUiConfiguration.InstallLocalDb;
            }

            public bool ValueType___Expr43Get()
            {
                this.GetValueTypeValues();
                return this.__Expr43Get();
            }

            /// <summary>
            /// Tree for the logging database section. Expression 48 repeats it, and expression 46
            /// reads a flag below it.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr44GetTree()
            {
                Expression<Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>> exprTree = () => this.Configuration.LoggingDatabaseUiConfiguration;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration __Expr44Get()
            {
                return Configuration.LoggingDatabaseUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration ValueType___Expr44Get()
            {
                this.GetValueTypeValues();
                return this.__Expr44Get();
            }

            /// <summary>
            /// InputMessage.Action tree under number 45.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr45GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr45Get()
            {
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr45Get()
            {
                this.GetValueTypeValues();
                return this.__Expr45Get();
            }

            /// <summary>
            /// Tree for the ConfigureLogging flag inside the logging database section.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr46GetTree()
            {
                Expression<Func<bool>> exprTree = () => this.Configuration.LoggingDatabaseUiConfiguration.ConfigureLogging;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public bool __Expr46Get()
            {
                // Throws if Configuration or LoggingDatabaseUiConfiguration is null. Otherwise it
                // returns the current flag value.
                return Configuration.LoggingDatabaseUiConfiguration.ConfigureLogging;
            }

            public bool ValueType___Expr46Get()
            {
                this.GetValueTypeValues();
                return this.__Expr46Get();
            }

            /// <summary>
            /// Same logging database section as expression 44, kept under number 48.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr48GetTree()
            {
                Expression<Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>> exprTree = () => this.Configuration.LoggingDatabaseUiConfiguration;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration __Expr48Get()
            {
                return Configuration.LoggingDatabaseUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration ValueType___Expr48Get()
            {
                this.GetValueTypeValues();
                return this.__Expr48Get();
            }

            /// <summary>
            /// Same CreateCluster read as expression 35.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr49GetTree()
            {
                Expression<Func<bool>> exprTree = () => this.Configuration.ClusterUiConfiguration.CreateCluster;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public bool __Expr49Get()
            {
                return Configuration.ClusterUiConfiguration.CreateCluster;
            }

            public bool ValueType___Expr49Get()
            {
                this.GetValueTypeValues();
                return this.__Expr49Get();
            }

            /// <summary>
            /// InputMessage.Action tree under number 50, the last copy of this read in the class.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr50GetTree()
            {
                Expression<Func<ButtonEnum>> exprTree = () => this.InputMessage.Action;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public ButtonEnum __Expr50Get()
            {
                return InputMessage.Action;
            }

            public ButtonEnum ValueType___Expr50Get()
            {
                this.GetValueTypeValues();
                return this.__Expr50Get();
            }

            /// <summary>
            /// Tree for the install location section under SenseServerCustomInstallUiConfiguration.
            /// Only the tree and direct forms of this expression appear here.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr52GetTree()
            {
                Expression<Func<Garvovex.Burn.Common.Config.InstallLocationUIConfiguration>> exprTree = () => this.Configuration.SenseServerCustomInstallUiConfiguration.InstallLocationUiConfiguration;
                return this.RewriteExpressionTree(exprTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.InstallLocationUIConfiguration __Expr52Get()
            {
                // Throws if Configuration or SenseServerCustomInstallUiConfiguration is null.
                // Otherwise it returns the install location section as the configuration holds it.
                return Configuration.SenseServerCustomInstallUiConfiguration.InstallLocationUiConfiguration;
            }
        }

        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 162
    }
}
