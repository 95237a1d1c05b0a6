/*
 * Defines a Scanner-group extension that passes 3 and 0 to ExtensionBase, with an ExtensionCost of
 * 45000 and one condition on BasicGeochemistry with value 4. It assigns no Modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;


namespace Core.Extensions
{
    public sealed class ArtifactScanning : ExtensionBase
    {
        #region Constructors

        public ArtifactScanning()
            : base(Traduction.extensions_artifact_scanning,
                    ExtensionGroupsEnum.Scanner,
                    3,
                    0,
                    new ExtensionCost(45000),
                    new ExtensionCondition<BasicGeochemistry>(4)
            )
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the matching Traduction description entry.
        /// </summary>
        public override string Description
        {
            get { return Traduction.extensions_artifact_scanning_description; }
        }

        #endregion
    }
}
