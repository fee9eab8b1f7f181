#pragma warning disable 1591

namespace Garvovex.Burn.WF.Common.Upgrade
{
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Markup;
    using System.Xml.Serialization;
    using Garvovex.Burn.Common;
    using Garvovex.Burn.Common.UI;
    using Garvovex.Burn.Common.UI.Windows;
    using Garvovex.Burn.Common.UI.Windows.Screens;
    using Garvovex.Burn.Common.UI.Windows.Screens.ConfigurationUI;
    using Garvovex.Burn.Common.UI.Windows.Screens.Installation;
    using Garvovex.Burn.Common.UI.Windows.Screens.Maintenance;
    using Garvovex.Burn.Common.UI.Windows.Screens.SelfServiceContinuation;
    using Garvovex.Burn.Common.UI.Windows.ViewMessaging.Messages;
    using Garvovex.Burn.Common.WF;
    using Garvovex.Burn.Common.WF.Activities;
    using Garvovex.Burn.Common.WF.Logging;
    using Garvovex.Burn.Common.WF.Upgrade;
    using Garvovex.Burn.WF.Common.Upgrade;
    using Garvovex.Burn.Common.WF.Upgrade.WorkItems;
    using Garvovex.Burn.Common.Sense;
    using Garvovex.Burn.Common.Utilities.IdleCheck;
    using Garvovex.Burn.Common.Upgrade;
    using Garvovex.Burn.Common.Messaging;
    using Garvovex.Burn.Common.Utilities;
    using Garvovex.Burn.Common.Sense.Config;
    using Garvovex.Burn.Common.Utilities.IO;
    using Garvovex.Burn.Common.Utilities.Extensions;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common.Utilities.Web;
    
    
    public partial class SharedPersistenceUpgradeUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.Browsable(false)]
public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations) {
    if ((this.rootActivity == null)) {
        this.rootActivity = this;
    }
    if ((expressionId == 0)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context.ValueType___Expr0Get();
    }
    if ((expressionId == 1)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context1 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context1.ValueType___Expr1Get();
    }
    if ((expressionId == 2)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context2 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context2.ValueType___Expr2Get();
    }
    if ((expressionId == 3)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context3 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context3.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context3.ValueType___Expr3Get, context3.ValueType___Expr3Set);
    }
    if ((expressionId == 4)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context4 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context4.ValueType___Expr4Get();
    }
    if ((expressionId == 5)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context5 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context5.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context5.ValueType___Expr5Get, context5.ValueType___Expr5Set);
    }
    if ((expressionId == 6)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context6 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context6.ValueType___Expr6Get();
    }
    if ((expressionId == 7)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context7 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context7.ValueType___Expr7Get();
    }
    if ((expressionId == 8)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context8 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context8.ValueType___Expr8Get();
    }
    if ((expressionId == 9)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context9 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context9.ValueType___Expr9Get();
    }
    if ((expressionId == 10)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context10 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context10.ValueType___Expr10Get();
    }
    if ((expressionId == 11)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context11 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context11.ValueType___Expr11Get();
    }
    if ((expressionId == 12)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context12 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context12.ValueType___Expr12Get();
    }
    if ((expressionId == 13)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context13 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context13.ValueType___Expr13Get();
    }
    if ((expressionId == 14)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context14 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context14.GetLocation<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context14.ValueType___Expr14Get, context14.ValueType___Expr14Set);
    }
    if ((expressionId == 15)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context15 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context15.ValueType___Expr15Get();
    }
    if ((expressionId == 16)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context16 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context16.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context16.ValueType___Expr16Get, context16.ValueType___Expr16Set);
    }
    if ((expressionId == 17)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context17 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context17.ValueType___Expr17Get();
    }
    if ((expressionId == 18)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context18 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context18.GetLocation<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context18.ValueType___Expr18Get, context18.ValueType___Expr18Set);
    }
    if ((expressionId == 19)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context19 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context19.ValueType___Expr19Get();
    }
    if ((expressionId == 20)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context20 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context20.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context20.ValueType___Expr20Get, context20.ValueType___Expr20Set);
    }
    if ((expressionId == 21)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context21 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context21.ValueType___Expr21Get();
    }
    if ((expressionId == 22)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context22 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context22.ValueType___Expr22Get();
    }
    if ((expressionId == 23)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context23 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context23.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context23.ValueType___Expr23Get, context23.ValueType___Expr23Set);
    }
    if ((expressionId == 24)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context24 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context24.ValueType___Expr24Get();
    }
    if ((expressionId == 25)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context25 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context25.ValueType___Expr25Get();
    }
    if ((expressionId == 26)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context26 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context26.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context26.ValueType___Expr26Get, context26.ValueType___Expr26Set);
    }
    if ((expressionId == 27)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context27 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context27.ValueType___Expr27Get();
    }
    if ((expressionId == 28)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context28 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context28.ValueType___Expr28Get();
    }
    if ((expressionId == 29)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context29 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context29.ValueType___Expr29Get();
    }
    if ((expressionId == 30)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context30 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context30.ValueType___Expr30Get();
    }
    if ((expressionId == 31)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context31 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context31.GetLocation<bool>(context31.ValueType___Expr31Get, context31.ValueType___Expr31Set);
    }
    if ((expressionId == 32)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context32 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context32.GetLocation<bool>(context32.ValueType___Expr32Get, context32.ValueType___Expr32Set);
    }
    if ((expressionId == 33)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context33 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context33.GetLocation<string>(context33.ValueType___Expr33Get, context33.ValueType___Expr33Set);
    }
    if ((expressionId == 34)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context34 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context34.ValueType___Expr34Get();
    }
    if ((expressionId == 35)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context35 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context35.GetLocation<bool>(context35.ValueType___Expr35Get, context35.ValueType___Expr35Set);
    }
    if ((expressionId == 36)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context36 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context36.ValueType___Expr36Get();
    }
    if ((expressionId == 37)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context37 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context37.ValueType___Expr37Get();
    }
    if ((expressionId == 38)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context38 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context38.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context38.ValueType___Expr38Get, context38.ValueType___Expr38Set);
    }
    if ((expressionId == 39)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context39 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context39.ValueType___Expr39Get();
    }
    if ((expressionId == 40)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context40 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context40.ValueType___Expr40Get();
    }
    if ((expressionId == 41)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context41 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context41.ValueType___Expr41Get();
    }
    if ((expressionId == 42)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context42 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context42.ValueType___Expr42Get();
    }
    if ((expressionId == 43)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context43 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context43.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context43.ValueType___Expr43Get, context43.ValueType___Expr43Set);
    }
    if ((expressionId == 44)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context44 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context44.ValueType___Expr44Get();
    }
    if ((expressionId == 45)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context45 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context45.ValueType___Expr45Get();
    }
    if ((expressionId == 46)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context46 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context46.ValueType___Expr46Get();
    }
    if ((expressionId == 47)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context47 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context47.ValueType___Expr47Get();
    }
    if ((expressionId == 48)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context48 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context48.ValueType___Expr48Get();
    }
    if ((expressionId == 49)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context49 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context49.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context49.ValueType___Expr49Get, context49.ValueType___Expr49Set);
    }
    if ((expressionId == 50)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context50 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context50.ValueType___Expr50Get();
    }
    if ((expressionId == 51)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context51 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context51.ValueType___Expr51Get();
    }
    if ((expressionId == 52)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context52 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context52.ValueType___Expr52Get();
    }
    if ((expressionId == 53)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context53 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context53.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context53.ValueType___Expr53Get, context53.ValueType___Expr53Set);
    }
    if ((expressionId == 54)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context54 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context54.ValueType___Expr54Get();
    }
    if ((expressionId == 55)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context55 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context55.ValueType___Expr55Get();
    }
    if ((expressionId == 56)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context56 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context56.GetLocation<string>(context56.ValueType___Expr56Get, context56.ValueType___Expr56Set);
    }
    if ((expressionId == 57)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context57 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context57.ValueType___Expr57Get();
    }
    if ((expressionId == 58)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context58 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context58.GetLocation<System.Version>(context58.ValueType___Expr58Get, context58.ValueType___Expr58Set);
    }
    if ((expressionId == 59)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context59 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context59.ValueType___Expr59Get();
    }
    if ((expressionId == 60)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context60 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context60.ValueType___Expr60Get();
    }
    if ((expressionId == 61)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context61 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context61.ValueType___Expr61Get();
    }
    if ((expressionId == 62)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context62 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context62.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context62.ValueType___Expr62Get, context62.ValueType___Expr62Set);
    }
    if ((expressionId == 63)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context63 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context63.ValueType___Expr63Get();
    }
    if ((expressionId == 64)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context64 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context64.ValueType___Expr64Get();
    }
    if ((expressionId == 65)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context65 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context65.ValueType___Expr65Get();
    }
    if ((expressionId == 66)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context66 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context66.ValueType___Expr66Get();
    }
    if ((expressionId == 67)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context67 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context67.ValueType___Expr67Get();
    }
    if ((expressionId == 68)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context68 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context68.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context68.ValueType___Expr68Get, context68.ValueType___Expr68Set);
    }
    if ((expressionId == 69)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context69 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context69.ValueType___Expr69Get();
    }
    if ((expressionId == 70)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context70 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context70.ValueType___Expr70Get();
    }
    if ((expressionId == 71)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context71 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context71.ValueType___Expr71Get();
    }
    if ((expressionId == 72)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context72 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context72.ValueType___Expr72Get();
    }
    if ((expressionId == 73)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context73 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context73.ValueType___Expr73Get();
    }
    if ((expressionId == 74)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context74 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context74.GetLocation<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(context74.ValueType___Expr74Get, context74.ValueType___Expr74Set);
    }
    if ((expressionId == 75)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context75 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context75.ValueType___Expr75Get();
    }
    if ((expressionId == 76)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context76 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context76.ValueType___Expr76Get();
    }
    if ((expressionId == 77)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context77 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context77.ValueType___Expr77Get();
    }
    if ((expressionId == 78)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context78 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context78.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(context78.ValueType___Expr78Get, context78.ValueType___Expr78Set);
    }
    if ((expressionId == 79)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context79 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context79.ValueType___Expr79Get();
    }
    if ((expressionId == 80)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context80 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context80.ValueType___Expr80Get();
    }
    if ((expressionId == 81)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context81 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context81.ValueType___Expr81Get();
    }
    if ((expressionId == 82)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context82 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context82.ValueType___Expr82Get();
    }
    if ((expressionId == 83)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context83 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context83.ValueType___Expr83Get();
    }
    if ((expressionId == 84)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context84 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context84.ValueType___Expr84Get();
    }
    if ((expressionId == 85)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context85 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context85.GetLocation<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context85.ValueType___Expr85Get, context85.ValueType___Expr85Set);
    }
    if ((expressionId == 86)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context86 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context86.ValueType___Expr86Get();
    }
    if ((expressionId == 87)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context87 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context87.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context87.ValueType___Expr87Get, context87.ValueType___Expr87Set);
    }
    if ((expressionId == 88)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly context88 = new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locations, true);
        return context88.ValueType___Expr88Get();
    }
    if ((expressionId == 89)) {
        SharedPersistenceUpgradeUIWF_TypedDataContext2 context89 = new SharedPersistenceUpgradeUIWF_TypedDataContext2(locations, true);
        return context89.GetLocation<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context89.ValueType___Expr89Get, context89.ValueType___Expr89Set);
    }
    return null;
}
}
}

#pragma warning restore 1591
