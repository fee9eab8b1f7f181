using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Messaging;
using System;
using System.CodeDom.Compiler;

namespace Garvovex.Burn.WF.Common.Dialog
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ReadyToMinorUpgradeUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
	{
		private bool _contentLoaded;

		private System.Activities.InArgument<UpdateConfiguration> _Configuration;
		private System.Activities.OutArgument<RunSetupConfiguration> _SetupConfigurationOut;
		private System.Activities.Activity rootActivity;
		private object dataContextActivities;

		private void BeforeInitializeComponent(ref bool isInitialized)
		{
			if (isInitialized)
			{
				return;
			}

			System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(ReadyToMinorUpgradeUIWF), this);
			isInitialized = true;
		}

		private bool forImplementation = true;

		[GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private class ReadyToMinorUpgradeUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
		{
			private int locationsOffset;

			// computed locations count
			private static int expectedLocationsCount;

			public ReadyToMinorUpgradeUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)

: 				base(locations, activityContext)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)

: 				base(locations)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
				: base(locationReferences)
			{
			}

			internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
			{
				return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
			}

			internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
			{
				return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
			}

			public virtual void SetLocationsOffset(int locationsOffsetValue)
			{
				this.locationsOffset = locationsOffsetValue;
			}

			public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
			{
				if (validateLocationCount)
				{
					if (locationReferences.Count < 0)
					{
						return false;
					}
				}

				expectedLocationsCount = 0;
				return true;
			}
		}

		[GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private class ReadyToMinorUpgradeUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
		{
			private int locationsOffset;

			// computed locations count
			private static int expectedLocationsCount;

			public ReadyToMinorUpgradeUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)

: 				base(locations, activityContext)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)

: 				base(locations)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
				: base(locationReferences)
			{
			}

			internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
			{
				return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
			}

			internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
			{
				return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
			}

			public virtual void SetLocationsOffset(int locationsOffsetValue)
			{
				this.locationsOffset = locationsOffsetValue;
			}

			public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
			{
				if (validateLocationCount)
				{
					if (locationReferences.Count < 0)
					{
						return false;
					}
				}

				expectedLocationsCount = 0;
				return true;
			}
		}

		// typed data context 1 for writable implementation
		[GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private class ReadyToMinorUpgradeUIWF_TypedDataContext1 : ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext0
		{
			private int locationsOffset;

			// computed locations count
			private static int expectedLocationsCount;

			public ReadyToMinorUpgradeUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)

: 				base(locations, activityContext, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)

: 				base(locations, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
				: base(locationReferences)
			{
			}

			protected RunSetupConfiguration SetupConfigurationOut
			{
				get
				{
					return (RunSetupConfiguration)this.GetVariableValue(this.locationsOffset);
				}

				set
				{
					this.SetVariableValue(this.locationsOffset, value);
				}
			}

			protected UpdateConfiguration Configuration
			{
				get
				{
					return (UpdateConfiguration)this.GetVariableValue(1 + this.locationsOffset);
				}

				set
				{
					this.SetVariableValue(1 + this.locationsOffset, value);
				}
			}

			internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
			{
				return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
			}

			public virtual void SetLocationsOffset(int locationsOffsetValue)
			{
				this.locationsOffset = locationsOffsetValue;
				base.SetLocationsOffset(this.locationsOffset);
			}

			public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
			{
				if (validateLocationCount)
				{
					if (locationReferences.Count < 2)
					{
						return false;
					}

					// last offset locations are being validated here
					offset = locationReferences.Count - 2;
				}

				expectedLocationsCount = 2;

				// validate locations defined in the current context.
				if (locationReferences[offset].Name != "SetupConfigurationOut" || locationReferences[offset].Type != typeof(RunSetupConfiguration))
				{
					return false;
				}

				if (locationReferences[offset + 1].Name != "Configuration" || locationReferences[offset + 1].Type != typeof(UpdateConfiguration))
				{
					return false;
				}

				return ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
			}
		}

		// typed data context 1 for readonly implementation
		[GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private class ReadyToMinorUpgradeUIWF_TypedDataContext1_ForReadOnly : ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext0_ForReadOnly
		{
			private int locationsOffset;

			// computed locations count
			private static int expectedLocationsCount;

			public ReadyToMinorUpgradeUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)

: 				base(locations, activityContext, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)

: 				base(locations, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
				: base(locationReferences)
			{
			}

			protected RunSetupConfiguration SetupConfigurationOut
			{
				get
				{
					return (RunSetupConfiguration)this.GetVariableValue(this.locationsOffset);
				}
			}

			protected UpdateConfiguration Configuration
			{
				get
				{
					return (UpdateConfiguration)this.GetVariableValue(1 + this.locationsOffset);
				}
			}

			internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
			{
				return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
			}

			public virtual void SetLocationsOffset(int locationsOffsetValue)
			{
				this.locationsOffset = locationsOffsetValue;
				base.SetLocationsOffset(this.locationsOffset);
			}

			public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
			{
				if (validateLocationCount)
				{
					if (locationReferences.Count < 2)
					{
						return false;
					}

					// last offset locations are being validated here
					offset = locationReferences.Count - 2;
				}

				expectedLocationsCount = 2;

				// validate locations defined in the current context.
				if (locationReferences[offset].Name != "SetupConfigurationOut" || locationReferences[offset].Type != typeof(RunSetupConfiguration))
				{
					return false;
				}

				if (locationReferences[offset + 1].Name != "Configuration" || locationReferences[offset + 1].Type != typeof(UpdateConfiguration))
				{
					return false;
				}

				return ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
			}
		}

		// typed data context 2 for writable implementation
		[GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private class ReadyToMinorUpgradeUIWF_TypedDataContext2 : ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext1
		{
			private int locationsOffset;

			// computed locations count
			private static int expectedLocationsCount;

			public ReadyToMinorUpgradeUIWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)

: 				base(locations, activityContext, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)

: 				base(locations, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
				: base(locationReferences)
			{
			}

			protected InputMessage InputMessage
			{
				get
				{
					return (InputMessage)this.GetVariableValue(2 + this.locationsOffset);
				}

				set
				{
					this.SetVariableValue(2 + this.locationsOffset, value);
				}
			}

			internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
			{
				return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
			}

			public virtual void SetLocationsOffset(int locationsOffsetValue)
			{
				this.locationsOffset = locationsOffsetValue;
				base.SetLocationsOffset(this.locationsOffset);
			}

			internal System.Linq.Expressions.Expression __Expr10GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.GeneralInformationConfiguration>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.GeneralInformationConfiguration>>)
(() => this.Configuration.ReadyToUpdateUiConfiguration);
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Config.GeneralInformationConfiguration __Expr10Get()
			{
				return this.Configuration.ReadyToUpdateUiConfiguration;
			}

			public Garvovex.Burn.Common.Config.GeneralInformationConfiguration ValueType___Expr10Get()
			{
				GetValueTypeValues();
				return __Expr10Get();
			}

			[System.Diagnostics.DebuggerHidden]
			public void __Expr10Set(Garvovex.Burn.Common.Config.GeneralInformationConfiguration value)
			{
				this.Configuration.ReadyToUpdateUiConfiguration = value;
			}

			public void ValueType___Expr10Set(Garvovex.Burn.Common.Config.GeneralInformationConfiguration value)
			{
				GetValueTypeValues();
				__Expr10Set(value);
				SetValueTypeValues();
			}

			internal System.Linq.Expressions.Expression __Expr12GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<InputMessage>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<InputMessage>>)
(() => this.InputMessage);
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public InputMessage __Expr12Get()
			{
				return this.InputMessage;
			}

			public InputMessage ValueType___Expr12Get()
			{
				GetValueTypeValues();
				return __Expr12Get();
			}

			[System.Diagnostics.DebuggerHidden]
			public void __Expr12Set(InputMessage value)
			{
				this.InputMessage = value;
			}

			public void ValueType___Expr12Set(InputMessage value)
			{
				GetValueTypeValues();
				__Expr12Set(value);
				SetValueTypeValues();
			}

			internal System.Linq.Expressions.Expression __Expr14GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.GeneralInformationConfiguration>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.GeneralInformationConfiguration>>)
(() => this.Configuration.ReadyToUpdateUiConfiguration);
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Config.GeneralInformationConfiguration __Expr14Get()
			{
				return this.Configuration.ReadyToUpdateUiConfiguration;
			}

			public Garvovex.Burn.Common.Config.GeneralInformationConfiguration ValueType___Expr14Get()
			{
				GetValueTypeValues();
				return __Expr14Get();
			}

			[System.Diagnostics.DebuggerHidden]
			public void __Expr14Set(Garvovex.Burn.Common.Config.GeneralInformationConfiguration value)
			{
				this.Configuration.ReadyToUpdateUiConfiguration = value;
			}

			public void ValueType___Expr14Set(Garvovex.Burn.Common.Config.GeneralInformationConfiguration value)
			{
				GetValueTypeValues();
				__Expr14Set(value);
				SetValueTypeValues();
			}

			internal System.Linq.Expressions.Expression __Expr16GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>>)
(() => this.SetupConfigurationOut);
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr16Get()
			{
				return this.SetupConfigurationOut;
			}

			public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr16Get()
			{
				GetValueTypeValues();
				return __Expr16Get();
			}

			[System.Diagnostics.DebuggerHidden]
			public void __Expr16Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
			{
				this.SetupConfigurationOut = value;
			}

			public void ValueType___Expr16Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
			{
				GetValueTypeValues();
				__Expr16Set(value);
				SetValueTypeValues();
			}

			public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
			{
				if (validateLocationCount)
				{
					if (locationReferences.Count < 3)
					{
						return false;
					}

					// last offset locations are being validated here
					offset = locationReferences.Count - 3;
				}

				expectedLocationsCount = 3;

				// validate locations defined in the current context.
				if (locationReferences[offset + 2].Name != "InputMessage" || locationReferences[offset + 2].Type != typeof(InputMessage))
				{
					return false;
				}

				return ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext1.Validate(locationReferences, false, offset);
			}
		}

		// typed data context 2 for readonly implementation
		[GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private class ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly : ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext1_ForReadOnly
		{
			private int locationsOffset;

			// computed locations count
			private static int expectedLocationsCount;

			public ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)

: 				base(locations, activityContext, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)

: 				base(locations, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}

			public ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
				: base(locationReferences)
			{
			}

			protected InputMessage InputMessage
			{
				get
				{
					return (InputMessage)this.GetVariableValue(2 + this.locationsOffset);
				}
			}

			internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
			{
				return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
			}

			public virtual void SetLocationsOffset(int locationsOffsetValue)
			{
				this.locationsOffset = locationsOffsetValue;
				base.SetLocationsOffset(this.locationsOffset);
			}

			internal System.Linq.Expressions.Expression __Expr0GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.GeneralInformationConfiguration>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.GeneralInformationConfiguration>>)
(() => this.Configuration.ReadyToUpdateUiConfiguration);
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Config.GeneralInformationConfiguration __Expr0Get()
			{
				return this.Configuration.ReadyToUpdateUiConfiguration;
			}

			public Garvovex.Burn.Common.Config.GeneralInformationConfiguration ValueType___Expr0Get()
			{
				GetValueTypeValues();
				return __Expr0Get();
			}

			internal System.Linq.Expressions.Expression __Expr1GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Interfaces.IResourceHandler>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Interfaces.IResourceHandler>>)
(() => this.Configuration.ResourceHandler);
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Interfaces.IResourceHandler __Expr1Get()
			{
				return this.Configuration.ResourceHandler;
			}

			public Garvovex.Burn.Common.Interfaces.IResourceHandler ValueType___Expr1Get()
			{
				GetValueTypeValues();
				return __Expr1Get();
			}

			internal System.Linq.Expressions.Expression __Expr2GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.GeneralInformationViewEnum>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.GeneralInformationViewEnum>>)
(() => (Garvovex.Burn.Common.Enums.GeneralInformationViewEnum.ReadyToMinorUpgrade));
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Enums.GeneralInformationViewEnum __Expr2Get()
			{
				return (Garvovex.Burn.Common.Enums.GeneralInformationViewEnum.ReadyToMinorUpgrade);
			}

			public Garvovex.Burn.Common.Enums.GeneralInformationViewEnum ValueType___Expr2Get()
			{
				GetValueTypeValues();
				return __Expr2Get();
			}

			internal System.Linq.Expressions.Expression __Expr3GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Entities.ProductConfiguration>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Entities.ProductConfiguration>>)
(() => this.Configuration.ProductConfiguration);
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Entities.ProductConfiguration __Expr3Get()
			{
				return this.Configuration.ProductConfiguration;
			}

			public Garvovex.Burn.Common.Entities.ProductConfiguration ValueType___Expr3Get()
			{
				GetValueTypeValues();
				return __Expr3Get();
			}

			internal System.Linq.Expressions.Expression __Expr4GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>>)
(() => (Garvovex.Burn.Common.Enums.VisibilityEnum.Visible));
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr4Get()
			{
				return (Garvovex.Burn.Common.Enums.VisibilityEnum.Visible);
			}

			public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr4Get()
			{
				GetValueTypeValues();
				return __Expr4Get();
			}

			internal System.Linq.Expressions.Expression __Expr5GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>>)
(() => (Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden));
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr5Get()
			{
				return (Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
			}

			public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr5Get()
			{
				GetValueTypeValues();
				return __Expr5Get();
			}

			internal System.Linq.Expressions.Expression __Expr6GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>>)
(() => (Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Progress));
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr6Get()
			{
				return (Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Progress);
			}

			public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr6Get()
			{
				GetValueTypeValues();
				return __Expr6Get();
			}

			internal System.Linq.Expressions.Expression __Expr7GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<string>>)
(() => this.Configuration.ResourceHandler.GetStringResource("MINOR_UPGRADE_BUTTON"));
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public string __Expr7Get()
			{
				return this.Configuration.ResourceHandler.GetStringResource("MINOR_UPGRADE_BUTTON");
			}

			public string ValueType___Expr7Get()
			{
				GetValueTypeValues();
				return __Expr7Get();
			}

			internal System.Linq.Expressions.Expression __Expr8GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>>)
(() => (Garvovex.Burn.Common.Enums.VisibilityEnum.Visible));
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr8Get()
			{
				return (Garvovex.Burn.Common.Enums.VisibilityEnum.Visible);
			}

			public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr8Get()
			{
				GetValueTypeValues();
				return __Expr8Get();
			}

			internal System.Linq.Expressions.Expression __Expr9GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>>)
(() => (Garvovex.Burn.Common.Enums.NavigationEnum.GeneralInformationView));
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Enums.NavigationEnum __Expr9Get()
			{
				return (Garvovex.Burn.Common.Enums.NavigationEnum.GeneralInformationView);
			}

			public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr9Get()
			{
				GetValueTypeValues();
				return __Expr9Get();
			}

			internal System.Linq.Expressions.Expression __Expr11GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>>)
(() => (Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden));
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr11Get()
			{
				return (Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
			}

			public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr11Get()
			{
				GetValueTypeValues();
				return __Expr11Get();
			}

			internal System.Linq.Expressions.Expression __Expr13GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>>)
(() => (Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden));
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr13Get()
			{
				return (Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
			}

			public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr13Get()
			{
				GetValueTypeValues();
				return __Expr13Get();
			}

			internal System.Linq.Expressions.Expression __Expr15GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>>)
(() => this.InputMessage.Action);
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Enums.ButtonEnum __Expr15Get()
			{
				return this.InputMessage.Action;
			}

			public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr15Get()
			{
				GetValueTypeValues();
				return __Expr15Get();
			}

			internal System.Linq.Expressions.Expression __Expr17GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> exprRoot = 
(System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>>)
(() => this.Configuration);
				return this.RewriteExpressionTree(exprRoot);
			}

			[System.Diagnostics.DebuggerHidden]
			public Garvovex.Burn.Common.Config.IViewConfiguration __Expr17Get()
			{
				return this.Configuration;
			}

			public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr17Get()
			{
				GetValueTypeValues();
				return __Expr17Get();
			}

			public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
			{
				if (validateLocationCount)
				{
					if (locationReferences.Count < 3)
					{
						return false;
					}

					// last offset locations are being validated here
					offset = locationReferences.Count - 3;
				}

				expectedLocationsCount = 3;

				// validate locations defined in the current context.
				if (locationReferences[offset + 2].Name != "InputMessage" || locationReferences[offset + 2].Type != typeof(InputMessage))
				{
					return false;
				}

				return ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
		public ReadyToMinorUpgradeUIWF()
		{
			this.InitializeComponent();
		}

		public System.Activities.InArgument<UpdateConfiguration> Configuration
		{
			get
			{
				return this._Configuration;
			}
			set
			{
				this._Configuration = value;
			}
		}

		public System.Activities.OutArgument<RunSetupConfiguration> SetupConfigurationOut
		{
			get
			{
				return _SetupConfigurationOut;
			}

			set
			{
				_SetupConfigurationOut = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}

			this._contentLoaded = true;
			bool isInitialized = false;
			this.BeforeInitializeComponent(ref isInitialized);
			if (isInitialized)
			{
				return;
			}

			System.String resourceLocator = this.FindResource();
			System.IO.Stream stream = typeof(ReadyToMinorUpgradeUIWF).Assembly.GetManifestResourceStream(resourceLocator);
			System.Xml.XmlReader xmlReader = null;
			System.Xaml.XamlReader activityXamlReader = null;
			System.Xaml.XamlObjectWriter xamlObjectWriter = null;
			try
			{
				System.Xaml.XamlSchemaContext schemaContext = 
				XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
				xmlReader = System.Xml.XmlReader.Create(stream);
				System.Xaml.XamlXmlReaderSettings activityXamlReaderSettings = new System.Xaml.XamlXmlReaderSettings();
				activityXamlReaderSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				activityXamlReaderSettings.AllowProtectedMembersOnRoot = true;
				activityXamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, activityXamlReaderSettings);
				System.Xaml.XamlObjectWriterSettings objectWriterSettings = new System.Xaml.XamlObjectWriterSettings();
				objectWriterSettings.RootObjectInstance = this;
				objectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(ReadyToMinorUpgradeUIWF));
				xamlObjectWriter = new System.Xaml.XamlObjectWriter(schemaContext, objectWriterSettings);
				System.Xaml.XamlServices.Transform(activityXamlReader, xamlObjectWriter);
			}
			finally
			{
				if (xmlReader != null)
				{
					((System.IDisposable)xmlReader).Dispose();
				}

				if (activityXamlReader != null)
				{
					((System.IDisposable)activityXamlReader).Dispose();
				}

				if (xamlObjectWriter != null)
				{
					((System.IDisposable)xamlObjectWriter).Dispose();
				}
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
		private System.String FindResource()
		{
			System.String[] resources = typeof(ReadyToMinorUpgradeUIWF).Assembly.GetManifestResourceNames();
			foreach (System.String r in resources)
			{
				if (r.Contains(".ReadyToUpdateUIWF.g.xaml"))
				{
					return r;
				}

				if (r.Equals("ReadyToUpdateUIWF.g.xaml"))
				{
					return r;
				}
            }

			throw new System.InvalidOperationException("Resource not found.");
		}

		[System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
		void System.ComponentModel.ISupportInitialize.BeginInit()
		{
		}

		[System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
		void System.ComponentModel.ISupportInitialize.EndInit()
		{
			this.InitializeComponent();
		}

		[System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public string GetLanguage()
		{ 
			return "C#";
		}

		[System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
		{
			if (this.rootActivity == null)
			{
				this.rootActivity = this;
			}

			if (this.dataContextActivities == null)
			{
				this.dataContextActivities = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
			}

			if (expressionId == 0)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr0Get();
			}

			if (expressionId == 1)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr1Get();
			}

			if (expressionId == 2)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr2Get();
			}

			if (expressionId == 3)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr3Get();
			}

			if (expressionId == 4)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr4Get();
			}

			if (expressionId == 5)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr5Get();
			}

			if (expressionId == 6)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr6Get();
			}

			if (expressionId == 7)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr7Get();
			}

			if (expressionId == 8)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr8Get();
			}

			if (expressionId == 9)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr9Get();
			}

			if (expressionId == 10)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[1] == null)
				{
					dataContexts[1] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locations, activityContext, true);
				}

				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 genericDataContext = (ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2)dataContexts[1];
				return genericDataContext.GetLocation<Garvovex.Burn.Common.Config.GeneralInformationConfiguration>(genericDataContext.ValueType___Expr10Get, genericDataContext.ValueType___Expr10Set, expressionId, this.rootActivity, activityContext);
			}

			if (expressionId == 11)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr11Get();
			}

			if (expressionId == 12)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[1] == null)
				{
					dataContexts[1] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locations, activityContext, true);
				}

				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 genericDataContext = (ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2)dataContexts[1];
				return genericDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(genericDataContext.ValueType___Expr12Get, genericDataContext.ValueType___Expr12Set, expressionId, this.rootActivity, activityContext);
			}

			if (expressionId == 13)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr13Get();
			}

			if (expressionId == 14)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[1] == null)
				{
					dataContexts[1] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locations, activityContext, true);
				}

				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 genericDataContext = (ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2)dataContexts[1];
				return genericDataContext.GetLocation<Garvovex.Burn.Common.Config.GeneralInformationConfiguration>(genericDataContext.ValueType___Expr14Get, genericDataContext.ValueType___Expr14Set, expressionId, this.rootActivity, activityContext);
			}

			if (expressionId == 15)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr15Get();
			}

			if (expressionId == 16)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[1] == null)
				{
					dataContexts[1] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locations, activityContext, true);
				}

				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 genericDataContext = (ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2)dataContexts[1];
				return genericDataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(genericDataContext.ValueType___Expr16Get, genericDataContext.ValueType___Expr16Set, expressionId, this.rootActivity, activityContext);
			}

			if (expressionId == 17)
			{
				System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
				if (dataContexts[0] == null)
				{
					dataContexts[0] = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
				}

				return ((ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly)dataContexts[0]).ValueType___Expr17Get();
			}

			return null;
		}

		[System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
		{
			if (this.rootActivity == null)
			{
				this.rootActivity = this;
			}

			if (expressionId == 0)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr0Get();
			}

			if (expressionId == 1)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr1Get();
			}

			if (expressionId == 2)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr2Get();
			}

			if (expressionId == 3)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr3Get();
			}

			if (expressionId == 4)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr4Get();
			}

			if (expressionId == 5)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr5Get();
			}

			if (expressionId == 6)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr6Get();
			}

			if (expressionId == 7)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr7Get();
			}

			if (expressionId == 8)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr8Get();
			}

			if (expressionId == 9)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr9Get();
			}

			if (expressionId == 10)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locations, true);
				return dataContext.GetLocation<Garvovex.Burn.Common.Config.GeneralInformationConfiguration>(dataContext.ValueType___Expr10Get, dataContext.ValueType___Expr10Set);
			}

			if (expressionId == 11)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr11Get();
			}

			if (expressionId == 12)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locations, true);
				return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr12Get, dataContext.ValueType___Expr12Set);
			}

			if (expressionId == 13)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr13Get();
			}

			if (expressionId == 14)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locations, true);
				return dataContext.GetLocation<Garvovex.Burn.Common.Config.GeneralInformationConfiguration>(dataContext.ValueType___Expr14Get, dataContext.ValueType___Expr14Set);
			}

			if (expressionId == 15)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr15Get();
			}

			if (expressionId == 16)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locations, true);
				return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr16Get, dataContext.ValueType___Expr16Set);
			}

			if (expressionId == 17)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return dataContext.ValueType___Expr17Get();
			}

			return null;
		}

		[System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
		{
			if (!isReference && expressionText == "Configuration.ReadyToUpdateUiConfiguration" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 0;
				return true;
			}

			if (!isReference && expressionText == "Configuration.ResourceHandler" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 1;
				return true;
			}

			if (!isReference && expressionText == "GeneralInformationViewEnum.ReadyToMinorUpgrade" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 2;
				return true;
			}

			if (!isReference && expressionText == "Configuration.ProductConfiguration" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 3;
				return true;
			}

			if (!isReference && expressionText == "VisibilityEnum.Visible" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 4;
				return true;
			}

			if (!isReference && expressionText == "VisibilityEnum.Hidden" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 5;
				return true;
			}

			if (!isReference && expressionText == "WindowAnimationTypeEnum.Progress" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 6;
				return true;
			}

			if (!isReference && expressionText == "Configuration.ResourceHandler.GetStringResource(\"MINOR_UPGRADE_BUTTON\")" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 7;
				return true;
			}

			if (!isReference && expressionText == "VisibilityEnum.Visible" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 8;
				return true;
			}

			if (!isReference && expressionText == "NavigationEnum.GeneralInformationView" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 9;
				return true;
			}

			if (isReference && expressionText == "Configuration.ReadyToUpdateUiConfiguration" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0))
			{
				expressionId = 10;
				return true;
			}

			if (!isReference && expressionText == "VisibilityEnum.Hidden" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 11;
				return true;
			}

			if (isReference && expressionText == "InputMessage" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0))
			{
				expressionId = 12;
				return true;
			}

			if (!isReference && expressionText == "VisibilityEnum.Hidden" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 13;
				return true;
			}

			if (isReference && expressionText == "Configuration.ReadyToUpdateUiConfiguration" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0))
			{
				expressionId = 14;
				return true;
			}

			if (!isReference && expressionText == "InputMessage.Action" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 15;
				return true;
			}

			if (isReference && expressionText == "SetupConfigurationOut" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0))
			{
				expressionId = 16;
				return true;
			}

			if (!isReference && expressionText == "Configuration" && ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
			{
				expressionId = 17;
				return true;
			}

			expressionId = -1;
			return false;
		}

		[System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
		{
			return null;
		}

		[System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
		{
			if (expressionId == 0)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr0GetTree();
			}

			if (expressionId == 1)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr1GetTree();
			}

			if (expressionId == 2)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr2GetTree();
			}

			if (expressionId == 3)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr3GetTree();
			}

			if (expressionId == 4)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr4GetTree();
			}

			if (expressionId == 5)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr5GetTree();
			}

			if (expressionId == 6)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr6GetTree();
			}

			if (expressionId == 7)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr7GetTree();
			}

			if (expressionId == 8)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr8GetTree();
			}

			if (expressionId == 9)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr9GetTree();
			}

			if (expressionId == 10)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locationReferences);
				return dataContext.__Expr10GetTree();
			}

			if (expressionId == 11)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr11GetTree();
			}

			if (expressionId == 12)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locationReferences);
				return dataContext.__Expr12GetTree();
			}

			if (expressionId == 13)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr13GetTree();
			}

			if (expressionId == 14)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locationReferences);
				return dataContext.__Expr14GetTree();
			}

			if (expressionId == 15)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr15GetTree();
			}

			if (expressionId == 16)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2 dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2(locationReferences);
				return dataContext.__Expr16GetTree();
			}

			if (expressionId == 17)
			{
				ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly dataContext = new ReadyToMinorUpgradeUIWF.ReadyToMinorUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences);
				return dataContext.__Expr17GetTree();
			}

			return null;
		}
	}
}
