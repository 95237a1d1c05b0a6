using System.Security;
using System.Text;
using Core.Contracts.Interfaces;

namespace Profit
{
    /// <summary>
    /// Writes a fitting as the &lt;fitting&gt; element of the fittings file, which
    /// ExtensionMethods.Load(fittings) reads back: the robot by name, then one head, chassis or
    /// legs element per module, holding "module name" or "module name, ammunition name".
    /// </summary>
    public sealed class XmlFittingExporter
    {
        public void Export(IFitting fitting, StringBuilder stringBuilder)
        {
            if ((fitting == null) || (fitting.Robot == null) || (stringBuilder == null)) return;

            stringBuilder.AppendFormat(@"<fitting name=""{0}""><robot name=""{1}"">", SecurityElement.Escape(fitting.Name), SecurityElement.Escape(fitting.Robot.Name));
            // Head, chassis then legs: the order Load adds them back.
            AppendModules("head", fitting.Robot.HeadModules, stringBuilder);
            AppendModules("chassis", fitting.Robot.ChassisModules, stringBuilder);
            AppendModules("legs", fitting.Robot.LegModules, stringBuilder);
            stringBuilder.Append(@"</robot></fitting>");
        }

        private static void AppendModules(string element, System.Collections.Generic.IEnumerable<IModule> modules, StringBuilder stringBuilder)
        {
            if (modules == null) return;

            foreach (var module in modules)
            {
                var value = module.HasAmmunitionsLoaded ? string.Format("{0}, {1}", module.Name, module.Ammunitions.Name) : module.Name;
                stringBuilder.AppendFormat(@"<{0}>{1}</{0}>", element, SecurityElement.Escape(value));
            }
        }
    }
}
