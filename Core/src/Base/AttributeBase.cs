/*
 * Holds an agent attribute's name, kind and level, which a derived constructor sets once and which
 * are only read afterwards.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Base
{
    /// <summary>
    /// An agent attribute: a localized name, its kind and a level.
    /// </summary>
    public abstract class AttributeBase : IAgentAttribute
    {
        private readonly string _name;
        private readonly AgentAttributesEnum _attribute;
        private readonly uint _level;

        /// <summary>
        /// When a derived type leaves out the level it starts at 0, and the uint type keeps it from
        /// going negative.
        /// </summary>
        protected AttributeBase(string name, AgentAttributesEnum attribute, uint level = 0)
        {
            _name = name;
            _attribute = attribute;
            _level = level;
        }

        public string Name
        {
            get { return _name; }
        }

        public AgentAttributesEnum Type
        {
            get { return _attribute; }
        }

        public uint Level
        {
            get { return _level; }
        }

        /// <summary>
        /// Gives the name, so a list that shows attributes shows their names.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
    }
}
