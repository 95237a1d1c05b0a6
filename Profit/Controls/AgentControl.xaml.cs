/*
 * Code-behind for a user control whose Agent dependency property lets markup bind an agent to it.
 */
using System.Windows;
using System.Windows.Controls;
using Core;

namespace Profit.Controls {
    public partial class AgentControl : UserControl {
        public AgentControl() {
            InitializeComponent();
        }

        public static DependencyProperty AgentProperty = DependencyProperty.Register( "Agent" , typeof( Agent ) , typeof( AgentControl ) , new PropertyMetadata( null ) );

        public Agent Agent {
            // The 'as' cast gives null while the property still holds its registered null default.
            get { return GetValue( AgentControl.AgentProperty ) as Agent; }
            set { SetValue( AgentControl.AgentProperty , value ); }
        }
    }
}
