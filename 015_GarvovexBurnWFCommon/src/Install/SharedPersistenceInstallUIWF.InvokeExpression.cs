namespace Garvovex.Burn.WF.Common.Install
{
#pragma warning disable 1591

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class SharedPersistenceInstallUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr0Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr0Set));
            }
            if ((expressionId == 1))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(compiledDataContext.ValueType___Expr9Get), new System.Action<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(compiledDataContext.ValueType___Expr9Set));
            }
            if ((expressionId == 10))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr11Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr11Set));
            }
            if ((expressionId == 12))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(compiledDataContext.ValueType___Expr13Get), new System.Action<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(compiledDataContext.ValueType___Expr13Set));
            }
            if ((expressionId == 14))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr16Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr16Set));
            }
            if ((expressionId == 17))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr17Get();
            }
            if ((expressionId == 18))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr19Get();
            }
            if ((expressionId == 20))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr20Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr20Set));
            }
            if ((expressionId == 21))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr21Get();
            }
            if ((expressionId == 22))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr22Get();
            }
            if ((expressionId == 23))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr23Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr23Set));
            }
            if ((expressionId == 24))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr24Get();
            }
            if ((expressionId == 25))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr25Get();
            }
            if ((expressionId == 26))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr26Get();
            }
            if ((expressionId == 27))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr27Get();
            }
            if ((expressionId == 28))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr28Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr28Set));
            }
            if ((expressionId == 29))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr29Get();
            }
            if ((expressionId == 30))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr30Get();
            }
            if ((expressionId == 31))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr31Get();
            }
            if ((expressionId == 32))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr32Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr32Set));
            }
            if ((expressionId == 33))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr33Get();
            }
            if ((expressionId == 34))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr34Get();
            }
            if ((expressionId == 35))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr35Get();
            }
            if ((expressionId == 36))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr36Get();
            }
            if ((expressionId == 37))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr37Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr37Set));
            }
            if ((expressionId == 38))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr38Get();
            }
            if ((expressionId == 39))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr39Get();
            }
            if ((expressionId == 40))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr40Get();
            }
            if ((expressionId == 41))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr41Get();
            }
            if ((expressionId == 42))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr42Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr42Set));
            }
            if ((expressionId == 43))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr43Get();
            }
            if ((expressionId == 44))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr44Get();
            }
            if ((expressionId == 45))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr45Get();
            }
            if ((expressionId == 46))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr46Get();
            }
            if ((expressionId == 47))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr47Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr47Set));
            }
            if ((expressionId == 48))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr48Get();
            }
            if ((expressionId == 49))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr49Get();
            }
            if ((expressionId == 50))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr50Get();
            }
            if ((expressionId == 51))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr51Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr51Set));
            }
            if ((expressionId == 52))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr52Get();
            }
            if ((expressionId == 53))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr53Get();
            }
            if ((expressionId == 54))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr54Get();
            }
            if ((expressionId == 55))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr55Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr55Set));
            }
            if ((expressionId == 56))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr56Get();
            }
            if ((expressionId == 57))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr57Get();
            }
            if ((expressionId == 58))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr58Get();
            }
            if ((expressionId == 59))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr59Get();
            }
            if ((expressionId == 60))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr60Get();
            }
            if ((expressionId == 61))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr61Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr61Set));
            }
            if ((expressionId == 62))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr62Get();
            }
            if ((expressionId == 63))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr63Get();
            }
            if ((expressionId == 64))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr64Get();
            }
            if ((expressionId == 65))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr65Get();
            }
            if ((expressionId == 66))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr66Get();
            }
            if ((expressionId == 67))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr67Get();
            }
            if ((expressionId == 68))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(new System.Func<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(compiledDataContext.ValueType___Expr68Get), new System.Action<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(compiledDataContext.ValueType___Expr68Set));
            }
            if ((expressionId == 69))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr69Get();
            }
            if ((expressionId == 70))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext.ValueType___Expr70Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext.ValueType___Expr70Set));
            }
            if ((expressionId == 71))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr71Get();
            }
            if ((expressionId == 72))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr72Get();
            }
            if ((expressionId == 73))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr73Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr73Set));
            }
            if ((expressionId == 74))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr74Get();
            }
            if ((expressionId == 75))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr75Get();
            }
            if ((expressionId == 76))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr76Get();
            }
            if ((expressionId == 77))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr77Get();
            }
            if ((expressionId == 78))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr78Get();
            }
            if ((expressionId == 79))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(compiledDataContext.ValueType___Expr79Get), new System.Action<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(compiledDataContext.ValueType___Expr79Set));
            }
            if ((expressionId == 80))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr80Get();
            }
            if ((expressionId == 81))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr81Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr81Set));
            }
            if ((expressionId == 82))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr82Get();
            }
            if ((expressionId == 83))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2 compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(compiledDataContext.ValueType___Expr83Get), new System.Action<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(compiledDataContext.ValueType___Expr83Set));
            }
            if ((expressionId == 84))
            {
                SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr84Get();
            }
            return null;
        }
    }
}
