/*
 * Shows robots and modules in a tree next to a list view, and passes the user's choices to two
 * bindable commands. The module tree is built in full when the control is created, from repository
 * XPath queries. The robot tree is built lazily instead: each node holds an empty placeholder
 * child until it is expanded, and collapsing it throws the loaded children away. Selecting a tree
 * node first stores a "view level" and then loads the matching repository query into SetRobotsList
 * or SetModulesList. Those methods pick the list's grouping from that level and swap in the
 * matching grid view. Double-clicks and the robot context menu call AddModuleCommand (with the
 * module object) or NewFittingCommand (with the robot's name), and clicking a column header
 * re-sorts the list when it is not grouped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Profit.Controls;
using Profit.Converters;
using Profit.Services;
using Profit.Core.Contracts.Enums;
using Profit.Core.Contracts.Interfaces;
using Profit.Resources;

namespace Profit.Controls
{
    public partial class ItemsListControl
    {
        /// <summary>
        /// Bindable command that receives an IModule object, from a double-click on a module leaf
        /// in the tree or on a module row in the list. It defaults to null, and each handler that
        /// uses it checks for null and does nothing, so the control still browses with no command
        /// bound.
        /// </summary>
        public static DependencyProperty AddModuleCommandProperty = DependencyProperty.Register(
                "AddModuleCommand",
                typeof(ICommand),
                typeof(ItemsListControl),
                new PropertyMetadata(null));

        /// <summary>
        /// Bindable command that receives a robot's Name string, not the robot object. The robot
        /// leaf double-click, the robot context menu's CommandParameter and the list row
        /// double-click all pass it the same way; like AddModuleCommand it defaults to null and is
        /// checked before use.
        /// </summary>
        public static DependencyProperty NewFittingCommandProperty = DependencyProperty.Register(
            "NewFittingCommand",
            typeof (ICommand),
            typeof (ItemsListControl),
            new PropertyMetadata(null));

        /// <summary>
        /// Header of the previous sort, compared by reference with the clicked header to decide
        /// whether to flip the direction. It is null until the first click, so the first click on
        /// any header always sorts ascending.
        /// </summary>
        private GridViewColumnHeader _lastHeaderClicked;
        /// <summary>
        /// Direction used by the previous sort. It starts at Ascending, the enum's default, and is
        /// only read when the same header is clicked twice in a row.
        /// </summary>
        private ListSortDirection _lastDirection;
        
        /// <summary>
        /// The list shows one set of columns at a time: SetRobotsList and SetModulesList assign one
        /// of these two views to itemsListview.View, so the columns always match the kind of item
        /// being shown.
        /// </summary>
        private readonly GridView _modulesGridView;
        private readonly GridView _robotsGridView;
        
        /// <summary>
        /// Templates for robot and module leaf items only; faction, size, group and class nodes
        /// keep the default TreeViewItem look.
        /// </summary>
        private readonly ControlTemplate _robotTreeviewItemTemplate;
        private readonly ControlTemplate _moduleTreeviewItemTemplate;

        // refreshing grouping of each side
        private readonly CollectionViewSource _robotsViewSource;
        /// <summary>
        /// Each side has its own view source. Setting one side's list sets the other side's Source
        /// to null, so at most one of them holds a collection at a time. Both keep the default sort
        /// descriptions added in the constructor until a header click replaces them.
        /// </summary>
        private readonly CollectionViewSource _modulesViewSource;

        // remember current level
        private RobotViewLevel _robotViewLevel;
        /// <summary>
        /// Both level fields are written by the tree handlers just before they call SetRobotsList
        /// or SetModulesList, and those methods read them to choose the grouping. That is why each
        /// handler assigns the level before loading the list. Until a node sets it, each field
        /// holds the enum's Default value.
        /// </summary>
        private ModuleViewLevel _moduleViewLevel;

        /// <summary>
        /// Grouping that SetRobotsList applies at each level: Default groups by Faction and Faction
        /// groups by Size. Size has no case in that switch, so the list stays flat and header
        /// sorting becomes available.
        /// </summary>
        private enum RobotViewLevel
        {
            Default = 0,
            Faction = 1,
            Size = 2
        }

        /// <summary>
        /// Grouping that SetModulesList applies at each level: Default groups by MetaGroup,
        /// MetaGroup by Group and Group by Size. None has no case there, so the list is left
        /// ungrouped and can be sorted by header.
        /// </summary>
        private enum ModuleViewLevel
        {
            Default = 0,
            MetaGroup = 1,
            Group = 2,
            Size = 3,
            None = 4
        }

        /// <summary>
        /// Sets up both view sources and the cached XAML resources, then fills the tree with the
        /// two root nodes. Robots is added first, so it appears above Modules.
        /// </summary>
        public ItemsListControl()
        {
            // This must run first: FindResource below and the itemsListview and itemsTreeView
            // fields all come from the XAML this loads.
            InitializeComponent();
            _robotsViewSource = new CollectionViewSource();
            // SortDescriptions built with an object initializer keep the default Ascending
            // direction. Robots are therefore ordered by Size, then Name, then TechnologyLevel,
            // and modules (below) by Size, then TechnologyLevel.
            _robotsViewSource.SortDescriptions.Add(new SortDescription() { PropertyName = "Size" });
            _robotsViewSource.SortDescriptions.Add(new SortDescription() { PropertyName = "Name"});
            _robotsViewSource.SortDescriptions.Add(new SortDescription() { PropertyName = "TechnologyLevel" });

            _modulesViewSource = new CollectionViewSource();
            _modulesViewSource.SortDescriptions.Add(new SortDescription() { PropertyName = "Size" });
            _modulesViewSource.SortDescriptions.Add(new SortDescription() { PropertyName = "TechnologyLevel" });

            // FindResource throws if a key is missing. The "as" cast gives null instead when a
            // resource exists but is of another type, and that null only shows up later when the
            // view or template is used.
            _modulesGridView = FindResource("ModulesGridView") as GridView;
            _robotsGridView = FindResource("RobotsGridView") as GridView;

            _robotTreeviewItemTemplate = FindResource("RobotTreeviewItemTemplate") as ControlTemplate;
            _moduleTreeviewItemTemplate = FindResource("ModuleTreeviewItemTemplate") as ControlTemplate;

            // A single group style serves both sides. Whether groups appear at all depends only on
            // the GroupDescriptions that the Set...List methods put on the active view source.
            itemsListview.GroupStyle.Add(FindResource("DefaultGroupStyle") as GroupStyle);
            InitializeRobotsTree();
            InitializeModulesTree();
        }

        public ICommand AddModuleCommand
        {
            get { return GetValue(AddModuleCommandProperty) as ICommand; }
            set { SetValue(AddModuleCommandProperty, value); }
        }

        public ICommand NewFittingCommand
        {
            get { return GetValue(NewFittingCommandProperty) as ICommand; }
            set { SetValue(NewFittingCommandProperty, value); }
        }

        /// <summary>
        /// Only the robots root is created here; factions, sizes and robots are queried on the
        /// first expand, not at construction.
        /// </summary>
        private void InitializeRobotsTree()
        {
            // robots root item
            var robots = new TreeViewItem { Header = "Robots" };
            // Selecting the root lists every robot. Faction, size and robot nodes mark their own
            // Selected events as handled, so a selection deeper in the tree does not bubble up to
            // this handler and replace the list with all robots.
            robots.Selected += OnRobotsTreeViewItemSelected;
            // The empty string child is a placeholder, so the root shows an expander before
            // anything has been loaded. Expanding replaces it with faction nodes, and collapsing
            // puts it back through ClearTreeViewItems.
            robots.Items.Add(string.Empty);
            robots.Expanded += OnRobotsTreeViewItemExpanded;
            robots.Collapsed += OnTreeViewItemCollapsed;
            itemsTreeView.Items.Add(robots);
        }

        /// <summary>
        /// Builds the whole module hierarchy when the control is created: metagroup, then group,
        /// then either size or class nodes or module leaves, and module leaves under those nodes.
        /// Every module query runs during construction, and these nodes get no Collapsed handler,
        /// so the loaded leaves stay in the tree.
        /// </summary>
        private void InitializeModulesTree()
        {
            // modules root item containing module metagroups
            var modules = new TreeViewItem { Header = "Modules", Tag = "modules"};
            // Selecting the root clears the list: SetModulesList(null) adds no grouping and sets a
            // null source, but still switches the list to the module columns. Selections deeper in
            // the tree are marked handled by the metagroup handler or by OnModuleSelected, so this
            // lambda only runs for the root itself.
            modules.Selected += (s, e) => SetModulesList(null);
            // One converter instance is created and reused for every group header in the loop
            // below.
            var groupLabelConverter = new ModuleGroupsToLabelConverter();
            CreateMetagroupsItems(modules, new ModuleMetagroupsToLabelConverter());

            // The cast holds because CreateMetagroupsItems adds only TreeViewItems, each tagged
            // with a ModuleMetaGroupsEnum.
            foreach (var metaGroup in modules.Items.Cast<TreeViewItem>())
            {
                // each group item containing all module groups
                metaGroup.Selected += OnModuleTreeViewItemSelected;
                // The group nodes are added to the metagroup's Items before
                // CreateModuleClassOrSizeItems runs on them. That order lets
                // CreateModuleClassOrSizeItems reach the metagroup through the group's Parent.
                CreateModuleGroupsItems(metaGroup, (ModuleMetaGroupsEnum)metaGroup.Tag, groupLabelConverter);

                foreach (var moduleGroup in metaGroup.Items.Cast<TreeViewItem>())
                {
                    // each module containing all different size or class items
                    CreateModuleClassOrSizeItems(moduleGroup, (ModuleGroupsEnum)moduleGroup.Tag);

                    // A group's children are either string-tagged size or class nodes, or module
                    // leaves that CreateModuleClassOrSizeItems has already filled in directly.
                    foreach (var modulesBySize in moduleGroup.Items.Cast<TreeViewItem>())
                    {
                        // Module leaves carry their module in DataContext, while size and class
                        // nodes are created without one, so only the latter are filled here.
                        if (modulesBySize.DataContext == null)
                        {
                            // Climbs two logical parents, from size node to group to metagroup,
                            // which works because every node is already in its parent's Items. For
                            // example, Cargo, Cargohold and the Medium node give
                            // "/modules/Cargo/Cargohold/Medium/module", because each enum
                            // contributes its name.
                            var metagroup = (ModuleMetaGroupsEnum) ((TreeViewItem) ((TreeViewItem) modulesBySize.Parent).Parent).Tag;
                            var group = (ModuleGroupsEnum)((TreeViewItem) modulesBySize.Parent).Tag;
                            var xpath = string.Format(@"/modules/{0}/{1}/{2}/module", metagroup, group, modulesBySize.Tag);
                            // The query result is enumerated once, and null entries in it are
                            // skipped below.
                            var newMmodules = 
                                    Repository
                                        .LoadModuleByXPath(xpath);

                            foreach (var item in newMmodules)
                            {
                                if (item != null)
                                {
                                    // The leaf's DataContext holds the module object, which the
                                    // template binds to and the double-click handler passes on to
                                    // AddModuleCommand.
                                    var moduleItem = new TreeViewItem
                                    {
                                        Header = item.Name,
                                        DataContext = item,
                                        Template = _moduleTreeviewItemTemplate
                                    };
                                    // Double-clicking a leaf adds the module. The Selected handler
                                    // only marks the event handled, so clicking a leaf does not
                                    // bubble to the metagroup handler and reload the list.
                                    moduleItem.MouseDoubleClick += OnModuleItemMouseDoubleClick;
                                    moduleItem.Selected += OnModuleSelected;
                                    modulesBySize.Items.Add(moduleItem);
                                }
                            }
                        }
                    }
                }
            }

            // The root is added to the tree only after its whole subtree has been built.
            itemsTreeView.Items.Add(modules);
        }

        /// <summary>
        /// Handles the metagroup node's own selection and the selections that bubble up from group
        /// and size or class nodes. The type of the selected node's Tag shows its level: a
        /// ModuleMetaGroupsEnum, a ModuleGroupsEnum, or a string.
        /// </summary>
        private void OnModuleTreeViewItemSelected(object sender, RoutedEventArgs e)
        {
            // Marking the event handled keeps it from reaching the root's lambda, which would
            // otherwise clear the list right after it is filled.
            e.Handled = true;
            var item = e.Source as TreeViewItem;
            // Module leaves have no Tag. Their Selected event is normally handled before it gets
            // here, but this guard also stops them.
            if (item == null || item.Tag == null) return;

            string xpath = null;

            // For a metagroup, the "//" descendant step collects every module under all of its
            // groups and sizes, for example "/modules/Weapon//module", and the list is grouped by
            // Group.
            if (item.Tag is ModuleMetaGroupsEnum)
            {
                _moduleViewLevel = ModuleViewLevel.MetaGroup;
                xpath = string.Format(@"/modules/{0}//module", (ModuleMetaGroupsEnum)item.Tag);
            }
            else if (item.Tag is ModuleGroupsEnum)
            {
                // For a group, the descendant step again gathers both the modules under its size
                // or class nodes and the modules placed directly under it. The level None leaves
                // the list ungrouped, so header sorting works.
                _moduleViewLevel = ModuleViewLevel.None;
                xpath = string.Format(@"/modules/{0}/{1}//module", (ModuleMetaGroupsEnum)((TreeViewItem)item.Parent).Tag,
                    (ModuleGroupsEnum)item.Tag);
            }
            else if (item.Tag is string)
            {
                // For a size or class node, only direct module children are read. Metagroup and
                // group are found two and one levels up, as in InitializeModulesTree; for example,
                // "/modules/Weapon/Ammunition/MagneticWeapons/module".
                _moduleViewLevel = ModuleViewLevel.None; 
                var metagroup = (ModuleMetaGroupsEnum)((TreeViewItem)((TreeViewItem)item.Parent).Parent).Tag;
                var group = (ModuleGroupsEnum)((TreeViewItem)item.Parent).Tag;
                xpath = string.Format(@"/modules/{0}/{1}/{2}/module", metagroup, group, item.Tag);
            }

            // The xpath stays null only when the Tag is some other type; in that case the list is
            // cleared rather than queried.
            SetModulesList(string.IsNullOrEmpty(xpath) ? null : Repository.LoadModuleByXPath(xpath));
        }

        /// <summary>
        /// Adds the eight metagroup nodes in a fixed display order. Each Tag is the enum value,
        /// whose name becomes the first XPath step. Each header is the converter's label, or the
        /// enum value itself when no converter is given. No handlers are attached here.
        /// </summary>
        private static void CreateMetagroupsItems(ItemsControl parent, IValueConverter labelConverter = null)
        {
            if (parent == null) return;
            parent.Items.Add(new TreeViewItem
            {
                Header = labelConverter == null ? ModuleMetaGroupsEnum.Cargo 
                    : labelConverter.Convert(ModuleMetaGroupsEnum.Cargo, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                Tag = ModuleMetaGroupsEnum.Cargo
            });
            parent.Items.Add(new TreeViewItem
            {
                Header = labelConverter == null ? ModuleMetaGroupsEnum.EnergyManagement 
                    : labelConverter.Convert(ModuleMetaGroupsEnum.EnergyManagement, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                Tag = ModuleMetaGroupsEnum.EnergyManagement
            });
            parent.Items.Add(new TreeViewItem
            {
                Header = labelConverter == null ? ModuleMetaGroupsEnum.Defence 
                    : labelConverter.Convert(ModuleMetaGroupsEnum.Defence, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                Tag = ModuleMetaGroupsEnum.Defence
            });
            parent.Items.Add(new TreeViewItem
            {
                Header = labelConverter == null ? ModuleMetaGroupsEnum.Engineering 
                    : labelConverter.Convert(ModuleMetaGroupsEnum.Engineering, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                Tag = ModuleMetaGroupsEnum.Engineering
            });
            parent.Items.Add(new TreeViewItem
            {
                Header = labelConverter == null ? ModuleMetaGroupsEnum.Maneuvering 
                    : labelConverter.Convert(ModuleMetaGroupsEnum.Maneuvering, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                Tag = ModuleMetaGroupsEnum.Maneuvering
            });
            parent.Items.Add(new TreeViewItem
            {
                Header = labelConverter == null ? ModuleMetaGroupsEnum.Miscellaneous 
                    : labelConverter.Convert(ModuleMetaGroupsEnum.Miscellaneous, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                Tag = ModuleMetaGroupsEnum.Miscellaneous
            });
            parent.Items.Add(new TreeViewItem
            {
                Header = labelConverter == null ? ModuleMetaGroupsEnum.Scanners 
                    : labelConverter.Convert(ModuleMetaGroupsEnum.Scanners, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                Tag = ModuleMetaGroupsEnum.Scanners
            });
            parent.Items.Add(new TreeViewItem
            {
                Header = labelConverter == null ? ModuleMetaGroupsEnum.Weapon 
                    : labelConverter.Convert(ModuleMetaGroupsEnum.Weapon, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                Tag = ModuleMetaGroupsEnum.Weapon
            }); 
        }

        /// <summary>
        /// Adds the group nodes that belong to the given metagroup, using the same header and Tag
        /// pattern as CreateMetagroupsItems. A metagroup without a case gets no children. The
        /// group's enum name becomes the second XPath step, so the order here only affects how the
        /// tree looks.
        /// </summary>
        private static void CreateModuleGroupsItems(ItemsControl parent, ModuleMetaGroupsEnum metagroup, IValueConverter labelConverter = null)
        {
            if (parent == null) return;
            switch (metagroup)
            {
                // The Tag must be the enum, not the label, because callers cast Tag back to
                // ModuleGroupsEnum and format it into XPath.
                case ModuleMetaGroupsEnum.Cargo:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.SalvageControl 
                            : labelConverter.Convert(ModuleGroupsEnum.SalvageControl, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.SalvageControl
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Cargohold 
                            : labelConverter.Convert(ModuleGroupsEnum.Cargohold, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Cargohold
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.SurveyControl 
                            : labelConverter.Convert(ModuleGroupsEnum.SurveyControl, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.SurveyControl
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.ModulationModule 
                            : labelConverter.Convert(ModuleGroupsEnum.ModulationModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.ModulationModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.RefinementModule 
                            : labelConverter.Convert(ModuleGroupsEnum.RefinementModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.RefinementModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Harvesters 
                            : labelConverter.Convert(ModuleGroupsEnum.Harvesters, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Harvesters
                    });
                    break;

                case ModuleMetaGroupsEnum.EnergyManagement:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Batteries 
                            : labelConverter.Convert(ModuleGroupsEnum.Batteries, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Batteries
                    }); 
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Capacitor 
                            : labelConverter.Convert(ModuleGroupsEnum.Capacitor, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Capacitor
                    }); 
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.PowerControl 
                            : labelConverter.Convert(ModuleGroupsEnum.PowerControl, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.PowerControl
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.PowerGenerators 
                            : labelConverter.Convert(ModuleGroupsEnum.PowerGenerators, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.PowerGenerators
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.PowerStorage 
                            : labelConverter.Convert(ModuleGroupsEnum.PowerStorage, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.PowerStorage
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Reactors 
                            : labelConverter.Convert(ModuleGroupsEnum.Reactors, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Reactors
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.EnergyNeutralizers 
                            : labelConverter.Convert(ModuleGroupsEnum.EnergyNeutralizers, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.EnergyNeutralizers
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.EnergyInjectors 
                            : labelConverter.Convert(ModuleGroupsEnum.EnergyInjectors, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.EnergyInjectors
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.EnergyTransferers 
                            : labelConverter.Convert(ModuleGroupsEnum.EnergyTransferers, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.EnergyTransferers
                    });
                    break;

                case ModuleMetaGroupsEnum.Defence:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Deflectors 
                            : labelConverter.Convert(ModuleGroupsEnum.Deflectors, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Deflectors
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Armors 
                            : labelConverter.Convert(ModuleGroupsEnum.Armors, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Armors
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Shields 
                            : labelConverter.Convert(ModuleGroupsEnum.Shields, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Shields
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Hardeners 
                            : labelConverter.Convert(ModuleGroupsEnum.Hardeners, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Hardeners
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.ArmorRepairers 
                            : labelConverter.Convert(ModuleGroupsEnum.ArmorRepairers, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.ArmorRepairers
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Repulsors 
                            : labelConverter.Convert(ModuleGroupsEnum.Repulsors, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Repulsors
                    });
                    break;

                case ModuleMetaGroupsEnum.Engineering:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Hull 
                            : labelConverter.Convert(ModuleGroupsEnum.Hull, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Hull
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Actuators 
                            : labelConverter.Convert(ModuleGroupsEnum.Actuators, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Actuators
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.MaintenanceBays 
                            : labelConverter.Convert(ModuleGroupsEnum.MaintenanceBays, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.MaintenanceBays
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Gyros 
                            : labelConverter.Convert(ModuleGroupsEnum.Gyros, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Gyros
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Thrusters 
                            : labelConverter.Convert(ModuleGroupsEnum.Thrusters, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Thrusters
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.RemoteRepairers 
                            : labelConverter.Convert(ModuleGroupsEnum.RemoteRepairers, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.RemoteRepairers
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Repairers 
                            : labelConverter.Convert(ModuleGroupsEnum.Repairers, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Repairers
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Entangling 
                            : labelConverter.Convert(ModuleGroupsEnum.Entangling, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Entangling
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.SensorBoosters 
                            : labelConverter.Convert(ModuleGroupsEnum.SensorBoosters, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.SensorBoosters
                    });
                    break;

                case ModuleMetaGroupsEnum.Maneuvering:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Invisibility 
                            : labelConverter.Convert(ModuleGroupsEnum.Invisibility, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Invisibility
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.AfterBurners 
                            : labelConverter.Convert(ModuleGroupsEnum.AfterBurners, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.AfterBurners
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Microthrusters 
                            : labelConverter.Convert(ModuleGroupsEnum.Microthrusters, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Microthrusters
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Cloaking 
                            : labelConverter.Convert(ModuleGroupsEnum.Cloaking, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Cloaking
                    });
                    break;

                case ModuleMetaGroupsEnum.Miscellaneous:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.AeonModule 
                            : labelConverter.Convert(ModuleGroupsEnum.AeonModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.AeonModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.CharonModule 
                            : labelConverter.Convert(ModuleGroupsEnum.CharonModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.CharonModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.CredaModule 
                            : labelConverter.Convert(ModuleGroupsEnum.CredaModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.CredaModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.DestrinModule 
                            : labelConverter.Convert(ModuleGroupsEnum.DestrinModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.DestrinModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.HydrealModule 
                            : labelConverter.Convert(ModuleGroupsEnum.HydrealModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.HydrealModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.MinelarModule 
                            : labelConverter.Convert(ModuleGroupsEnum.MinelarModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.MinelarModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.MorealModule 
                            : labelConverter.Convert(ModuleGroupsEnum.MorealModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.MorealModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.NeoplaModule 
                            : labelConverter.Convert(ModuleGroupsEnum.NeoplaModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.NeoplaModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.NitoraModule 
                            : labelConverter.Convert(ModuleGroupsEnum.NitoraModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.NitoraModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.OminaModule 
                            : labelConverter.Convert(ModuleGroupsEnum.OminaModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.OminaModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.PraetorModule 
                            : labelConverter.Convert(ModuleGroupsEnum.PraetorModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.PraetorModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.SepralModule 
                            : labelConverter.Convert(ModuleGroupsEnum.SepralModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.SepralModule
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.StratosModule 
                            : labelConverter.Convert(ModuleGroupsEnum.StratosModule, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.StratosModule
                    });
                    break;

                // The Scanners metagroup contains a group that is also named Scanners. They belong
                // to different enums, so a path reads "/modules/Scanners/Scanners/...".
                case ModuleMetaGroupsEnum.Scanners:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Scanners 
                            : labelConverter.Convert(ModuleGroupsEnum.Scanners, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Scanners
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.CombatScannerPros 
                            : labelConverter.Convert(ModuleGroupsEnum.CombatScannerPros, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.CombatScannerPros
                    });
                    break;

                case ModuleMetaGroupsEnum.Weapon:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Firearms 
                            : labelConverter.Convert(ModuleGroupsEnum.Firearms, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Firearms
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Lasers 
                            : labelConverter.Convert(ModuleGroupsEnum.Lasers, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Lasers
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.MagneticWeapons 
                            : labelConverter.Convert(ModuleGroupsEnum.MagneticWeapons, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.MagneticWeapons
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.MissileLaunchers 
                            : labelConverter.Convert(ModuleGroupsEnum.MissileLaunchers, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.MissileLaunchers
                    });
                    // Ammunition is subdivided by weapon type rather than by size; those class
                    // nodes are added in CreateModuleClassOrSizeItems.
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = labelConverter == null ? ModuleGroupsEnum.Ammunition 
                            : labelConverter.Convert(ModuleGroupsEnum.Ammunition, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture),
                        Tag = ModuleGroupsEnum.Ammunition
                    });
                    break;
            }
        }

        /// <summary>
        /// Fills the third level under a group node, in one of three ways: named class nodes,
        /// Medium and Small size nodes, or module leaves loaded straight from the repository. Every
        /// group node built by CreateModuleGroupsItems matches one of the cases below; any other
        /// value would add no children.
        /// </summary>
        private void CreateModuleClassOrSizeItems(ItemsControl parent, ModuleGroupsEnum group)
        {
            if (parent == null) return;
            switch (group)
            {
                // Class nodes use the same text for Header and Tag, and the Tag string becomes the
                // third XPath step when the node is filled or selected.
                case ModuleGroupsEnum.SalvageControl:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Chemical",
                        Tag = @"Chemical"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Kinetic",
                        Tag = @"Kinetic"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Seismic",
                        Tag = @"Seismic"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Thermal",
                        Tag = @"Thermal"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Universal",
                        Tag = @"Universal"
                    });
                    break;

                // Deflectors are split into Long and Short rather than by size; the Tag again
                // supplies the XPath step.
                case ModuleGroupsEnum.Deflectors:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Long",
                        Tag = @"Long"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Short",
                        Tag = @"Short"
                    });
                    break;

                // Entangling has only three of the five SalvageControl classes; each Tag names a
                // child element under the group.
                case ModuleGroupsEnum.Entangling:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Kinetic",
                        Tag = @"Kinetic"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Seismic",
                        Tag = @"Seismic"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Thermal",
                        Tag = @"Thermal"
                    });
                    break;

                case ModuleGroupsEnum.Ammunition:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Firearms",
                        Tag = @"Firearms"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Lasers",
                        Tag = @"Lasers"
                    });
                    // The Header has a space for display, while the Tag does not, because the Tag
                    // is used as an element name in an XPath step and XML element names cannot
                    // contain spaces.
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Magnetic Weapons",
                        Tag = @"MagneticWeapons"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Missile Launchers",
                        Tag = @"MissileLaunchers"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Weapon Stabilizers",
                        Tag = @"WeaponStabilizers"
                    });
                    break;

                // These groups get a Medium node and a Small node, always in that order;
                // InitializeModulesTree later fills each one with the modules under that size
                // element.
                case ModuleGroupsEnum.Cargohold:
                case ModuleGroupsEnum.SurveyControl:
                case ModuleGroupsEnum.Harvesters:
                case ModuleGroupsEnum.Scanners:
                case ModuleGroupsEnum.Repairers:
                case ModuleGroupsEnum.Gyros:
                case ModuleGroupsEnum.RemoteRepairers:
                case ModuleGroupsEnum.Actuators:
                case ModuleGroupsEnum.Thrusters:
                case ModuleGroupsEnum.Cloaking:
                case ModuleGroupsEnum.AfterBurners:
                case ModuleGroupsEnum.Lasers:
                case ModuleGroupsEnum.Firearms:
                case ModuleGroupsEnum.MissileLaunchers:
                case ModuleGroupsEnum.MagneticWeapons:
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Medium",
                        Tag = @"Medium"
                    });
                    parent.Items.Add(new TreeViewItem
                    {
                        Header = @"Small",
                        Tag = @"Small"
                    });
                    break;

                // These groups have no size or class level. Their modules are loaded immediately
                // as leaves under the group node, and InitializeModulesTree's DataContext check
                // then leaves them alone.
                case ModuleGroupsEnum.ModulationModule:
                case ModuleGroupsEnum.RefinementModule:
                case ModuleGroupsEnum.CombatScannerPros:
                case ModuleGroupsEnum.Hull:
                case ModuleGroupsEnum.MaintenanceBays:
                case ModuleGroupsEnum.SensorBoosters:
                case ModuleGroupsEnum.ArmorRepairers:
                case ModuleGroupsEnum.Microthrusters:
                case ModuleGroupsEnum.Invisibility:
                case ModuleGroupsEnum.Repulsors:
                case ModuleGroupsEnum.EnergyInjectors:
                case ModuleGroupsEnum.EnergyNeutralizers:
                case ModuleGroupsEnum.Armors:
                case ModuleGroupsEnum.Batteries:
                case ModuleGroupsEnum.Capacitor:
                case ModuleGroupsEnum.PowerControl:
                case ModuleGroupsEnum.Shields:
                case ModuleGroupsEnum.PowerGenerators:
                case ModuleGroupsEnum.PowerStorage:
                case ModuleGroupsEnum.Reactors:
                case ModuleGroupsEnum.Hardeners:
                case ModuleGroupsEnum.AeonModule:
                case ModuleGroupsEnum.CharonModule:
                case ModuleGroupsEnum.CredaModule:
                case ModuleGroupsEnum.DestrinModule:
                case ModuleGroupsEnum.HydrealModule:
                case ModuleGroupsEnum.MinelarModule:
                case ModuleGroupsEnum.MorealModule:
                case ModuleGroupsEnum.NeoplaModule:
                case ModuleGroupsEnum.NitoraModule:
                case ModuleGroupsEnum.OminaModule:
                case ModuleGroupsEnum.PraetorModule:
                case ModuleGroupsEnum.SepralModule:
                case ModuleGroupsEnum.StratosModule:
                case ModuleGroupsEnum.EnergyTransferers:
                    // parent.Parent is the metagroup node, because CreateModuleGroupsItems added
                    // the group to it before this call. For example, Defence and Armors give
                    // "/modules/Defence/Armors/module".
                    var metagroup = (ModuleMetaGroupsEnum)((TreeViewItem)parent.Parent).Tag;
                    var xpath = string.Format(@"/modules/{0}/{1}/module", metagroup, group);
                    // Where drops null results and Select wraps each module in a leaf. Both are
                    // lazy, so each TreeViewItem is created as the foreach pulls it.
                    foreach (var module in Repository.LoadModuleByXPath(xpath).Where(module => module != null).Select(module => new TreeViewItem
                        {
                            Header = module.Name,
                            DataContext = module,
                            Template = _moduleTreeviewItemTemplate
                        }))
                    {
                        // The same wiring as the leaves built in InitializeModulesTree:
                        // double-click adds the module, and selection is stopped from bubbling.
                        module.MouseDoubleClick += OnModuleItemMouseDoubleClick;
                        module.Selected += OnModuleSelected;
                        parent.Items.Add(module);
                    }
                    break;
            }
        }

        /// <summary>
        /// Lists every robot at any depth under the robots root. Setting the level to Default makes
        /// SetRobotsList group them by Faction.
        /// </summary>
        private void OnRobotsTreeViewItemSelected(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            _robotViewLevel = RobotViewLevel.Default;
            SetRobotsList(Repository.LoadRobots(@"/robots//robot"));
        }

        /// <summary>
        /// Replaces the placeholder with one node for each faction element. Clear also drops any
        /// previous children, so every expand reloads from the repository. Faction nodes mark their
        /// own Expanded events handled, so expanding one does not bubble up here and rebuild the
        /// root. This handler also resets the robot level used by the next list.
        /// </summary>
        private void OnRobotsTreeViewItemExpanded(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            _robotViewLevel = RobotViewLevel.Default;
            var item = e.Source as TreeViewItem;
            if (item == null) return;
            item.Items.Clear();
            // Every child element of the robots element is read as a faction.
            const string xpath = @"/robots/*";
            var factions = Repository.LoadRobotFactions(xpath);
            foreach (var faction in factions)
            {
                item.Items.Add(CreateRobotFactionTreeViewItem(faction));
            }
        }

        private void OnRobotFactionTreeViewItemExpanded(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            _robotViewLevel = RobotViewLevel.Faction;
            var item = e.Source as TreeViewItem;
            if (item == null) return;
            item.Items.Clear();
            var xpath = string.Format(@"/robots/{0}/*", (FactionsEnum)item.Tag);
            var sizes = Repository.LoadRobotSizes(xpath);
            foreach (var size in sizes)
            {
                item.Items.Add(CreateRobotSizeTreeViewItem(size));
            }
        }

        /// <summary>
        /// Lists all robots of the faction at any size. Setting the level to Faction makes
        /// SetRobotsList group them by Size.
        /// </summary>
        private void OnRobotFactionTreeViewItemSelected(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            _robotViewLevel = RobotViewLevel.Faction;
            var item = e.Source as TreeViewItem;
            if (item == null) return;
            SetRobotsList(Repository.LoadRobots(string.Format(@"/robots/{0}//robot", (FactionsEnum) item.Tag)));
        }

        /// <summary>
        /// Loads robot leaves directly under the expanded size element. The faction comes from the
        /// parent node, which is in place because the size node was added to it on the faction's
        /// expand.
        /// </summary>
        private void OnRobotSizeTreeViewItemExpanded(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            _robotViewLevel = RobotViewLevel.Size;
            var item = e.Source as TreeViewItem;
            if (item == null) return;
            item.Items.Clear();
            var xpath = string.Format(@"/robots/{0}/{1}/robot", (FactionsEnum)((TreeViewItem)item.Parent).Tag,
                (RobotSizesEnum)item.Tag);
            var robots = Repository.LoadRobots(xpath);
            foreach (var robot in robots)
            {
                item.Items.Add(CreateRobotTreeViewItem(robot));
            }
        }

        /// <summary>
        /// Lists the same robots the size node shows when expanded. Level Size leaves the list
        /// ungrouped, so column headers can sort it.
        /// </summary>
        private void OnRobotSizeTreeViewItemSelected(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            _robotViewLevel = RobotViewLevel.Size;
            var item = e.Source as TreeViewItem;
            if (item == null) return;
            SetRobotsList(Repository.LoadRobots(string.Format(@"/robots/{0}/{1}/robot",
                (FactionsEnum) ((TreeViewItem) item.Parent).Tag, (RobotSizesEnum) item.Tag)));
        }

        /// <summary>
        /// Faction node with a placeholder child, so it can be expanded before anything loads; the
        /// header shows the enum value and the Tag feeds the XPath.
        /// </summary>
        private TreeViewItem CreateRobotFactionTreeViewItem(FactionsEnum faction)
        {
            var factionItem = new TreeViewItem { Header = faction, Tag = faction };
            factionItem.Items.Add(string.Empty);
            factionItem.Expanded += OnRobotFactionTreeViewItemExpanded;
            factionItem.Collapsed += OnTreeViewItemCollapsed;
            factionItem.Selected += OnRobotFactionTreeViewItemSelected;
            return factionItem;
        }

        /// <summary>
        /// Size node built the same way as a faction node; its Tag supplies the second XPath step
        /// below the faction.
        /// </summary>
        private TreeViewItem CreateRobotSizeTreeViewItem(RobotSizesEnum size)
        {
            var sizeItem = new TreeViewItem { Header = size, Tag = size };
            sizeItem.Items.Add(string.Empty);
            sizeItem.Expanded += OnRobotSizeTreeViewItemExpanded;
            sizeItem.Collapsed += OnTreeViewItemCollapsed;
            sizeItem.Selected += OnRobotSizeTreeViewItemSelected;
            return sizeItem;
        }

        /// <summary>
        /// Robot leaves get no placeholder or Expanded handler. Right-click selects the leaf,
        /// selection builds its context menu, and double-click starts a new fitting.
        /// </summary>
        private TreeViewItem CreateRobotTreeViewItem(IRobot robot)
        {
            var robotItem = new TreeViewItem
            {
                Header = robot.Name,
                Template = _robotTreeviewItemTemplate,
                DataContext = robot
            };
            robotItem.MouseRightButtonDown += OnRobotTreeViewItemMouseRightButtonDown;
            robotItem.MouseDoubleClick += OnRobotItemMouseDoubleClick;
            robotItem.Selected += OnRobotTreeViewItemSelected;
            return robotItem;
        }

        /// <summary>
        /// Selecting the item on the right button press runs OnRobotTreeViewItemSelected, which
        /// attaches the ContextMenu before the menu is shown.
        /// </summary>
        private static void OnRobotTreeViewItemMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            var item = e.Source as TreeViewItem;
            if (item == null) return;
            if (!item.IsSelected)
            {
                item.IsSelected = true;
            }
        }

        /// <summary>
        /// Builds the item's context menu on its first selection; the ContextMenu != null check
        /// keeps it from being rebuilt. The header is formatted from the Messages resource with the
        /// robot object as its argument. The CommandParameter is the robot's name, the same value
        /// the double-click passes.
        /// </summary>
        private void OnRobotTreeViewItemSelected(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            var item = e.Source as TreeViewItem;
            if (item == null || item.ContextMenu != null) return;
            var contextMenu = new ContextMenu();
            contextMenu.Items.Add(new MenuItem
            {
                CommandParameter = ((IRobot)item.DataContext).Name,
                Header = string.Format(Messages.menu_new_bot_fitting, (IRobot)item.DataContext)
            });
            // The menu item gets no Command here; it is attached when the menu first opens.
            contextMenu.Opened += OnRobotItemContextMenuOpened;
            item.ContextMenu = contextMenu;
        }

        /// <summary>
        /// Uses sender, the leaf the handler is attached to, and passes that robot's Name to
        /// NewFittingCommand. Missing commands, items or non-robot contexts are ignored.
        /// </summary>
        private void OnRobotItemMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            if (NewFittingCommand == null) return;
            var item = sender as TreeViewItem;
            if (item == null || item.DataContext == null) return;
            var robot = item.DataContext as IRobot;
            if (robot == null) return;
            NewFittingCommand.Execute(robot.Name);
        }

        /// <summary>
        /// Items[0] is the only MenuItem that OnRobotTreeViewItemSelected adds. The command is
        /// assigned only while none is set, so a menu that has already opened keeps the
        /// NewFittingCommand it saw first.
        /// </summary>
        private void OnRobotItemContextMenuOpened(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            var menuItem = (MenuItem) ((ContextMenu) e.Source).Items[0];
            if (menuItem.Command == null)
                menuItem.Command = NewFittingCommand;
        }

        /// <summary>
        /// Serves the robots root, faction and size nodes. It restores the placeholder, so the next
        /// expand queries the repository again, and it forces a collection right after the loaded
        /// nodes are dropped. Handling the event stops an inner collapse from bubbling up and
        /// clearing its ancestors.
        /// </summary>
        private static void OnTreeViewItemCollapsed(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            ClearTreeViewItems(e.Source as TreeViewItem);
            GC.Collect();
        }

        /// <summary>
        /// Passes the leaf's IModule to AddModuleCommand. Leaves whose DataContext is not a module,
        /// or a missing command, do nothing.
        /// </summary>
        private void OnModuleItemMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            if (AddModuleCommand == null) return;
            var item = sender as TreeViewItem;
            if (item == null || item.DataContext == null) return;
            if (item.DataContext is IModule)
                AddModuleCommand.Execute(item.DataContext);
        }

        /// <summary>
        /// Keeps the same invariant as node creation: a collapsed lazy node holds exactly one empty
        /// placeholder child. A null item, such as when e.Source is not a TreeViewItem, is ignored.
        /// </summary>
        private static void ClearTreeViewItems(ItemsControl item)
        {
            if (item == null) return;
            item.Items.Clear();
            item.Items.Add(string.Empty);
        }

        /// <summary>
        /// Only marks the event handled. This stops a leaf selection from bubbling to the metagroup
        /// handler and the root lambda, so the list stays as it was.
        /// </summary>
        private static void OnModuleSelected(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Shows a robot collection in the list, grouped according to _robotViewLevel. A null
        /// collection gives an empty, ungrouped list with the robot columns.
        /// </summary>
        private void SetRobotsList(IEnumerable<IRobot> robots)
        {
            // DeferRefresh batches the grouping change and the source swap into a single refresh
            // when the using block ends.
            using (_robotsViewSource.DeferRefresh())
            {
                _robotsViewSource.GroupDescriptions.Clear();
                // group robots only if the whole collection is set
                if (robots != null)
                {
                    // Default groups by Faction and Faction groups by Size. Size has no case, so
                    // the list stays flat.
                    switch (_robotViewLevel)
                    {
                        case RobotViewLevel.Default:
                            _robotsViewSource.GroupDescriptions.Add(new PropertyGroupDescription("Faction"));
                            break;
                        case RobotViewLevel.Faction:
                            _robotsViewSource.GroupDescriptions.Add(new PropertyGroupDescription("Size"));
                            break;
                    }
                }
                _robotsViewSource.Source = robots;
                // The module side's collection is released so that only one side holds a list at a
                // time.
                _modulesViewSource.Source = null;
            }
            // The view and columns are switched after the deferred refresh. ItemsSource is the
            // view source's View, so its grouping and sorting apply to the rows.
            itemsListview.View = _robotsGridView;
            itemsListview.ItemsSource = _robotsViewSource.View;
        }

        /// <summary>
        /// Module version of SetRobotsList. The MetaGroup and Group groupings use the same label
        /// converters as the tree, so group headers read like tree labels. A null collection clears
        /// the list.
        /// </summary>
        private void SetModulesList(IEnumerable<IModule> modules)
        {
            using (_modulesViewSource.DeferRefresh())
            {
                _modulesViewSource.GroupDescriptions.Clear();
                // group modules only if the whole collection is set
                if (modules != null)
                {
                    // Default groups by MetaGroup, MetaGroup by Group and Group by Size. None has
                    // no case, so the list stays ungrouped.
                    switch (_moduleViewLevel)
                    {
                        case ModuleViewLevel.Default:
                            _modulesViewSource.GroupDescriptions.Add(new PropertyGroupDescription("MetaGroup", new ModuleMetagroupsToLabelConverter()));
                            break;
                        case ModuleViewLevel.MetaGroup:
                            _modulesViewSource.GroupDescriptions.Add(new PropertyGroupDescription("Group", new ModuleGroupsToLabelConverter()));
                            break;
                        case ModuleViewLevel.Group:
                            _modulesViewSource.GroupDescriptions.Add(new PropertyGroupDescription("Size"));
                            break;
                    }
                }
                _modulesViewSource.Source = modules;
                // The robot side's collection is released, mirroring SetRobotsList.
                _robotsViewSource.Source = null;
            }
            itemsListview.View = _modulesGridView;
            itemsListview.ItemsSource = _modulesViewSource.View;
        }

        /// <summary>
        /// Replaces every sort description on the list's current view with one key, then refreshes
        /// so the rows are ordered again at once.
        /// </summary>
        private void SortListViewItems(string sortBy, ListSortDirection direction)
        {
            var view = CollectionViewSource.GetDefaultView(itemsListview.ItemsSource);
            view.SortDescriptions.Clear();
            view.SortDescriptions.Add(new SortDescription(sortBy, direction));
            view.Refresh();
        }

        /// <summary>
        /// Sorts the list by the clicked column, flipping the direction on repeated clicks of the
        /// same header.
        /// </summary>
        private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            // Sorting is skipped while the list is grouped. Groups are absent only at the robot
            // Size level, the module None level, or in a list set to null.
            if (itemsListview.IsGrouping)
                return;

            var header = e.OriginalSource as GridViewColumnHeader;
            if (header == null) return;
            // A Padding header fills the space to the right of the last column and has no column
            // to sort by.
            if (header.Role == GridViewColumnHeaderRole.Padding) return;
            // Worked example: clicking header A sorts Ascending, clicking A again gives
            // Descending, and a third click gives Ascending. Clicking header B after that starts
            // at Ascending, because B is a different header from _lastHeaderClicked.
            var direction = header != _lastHeaderClicked ? ListSortDirection.Ascending :
                _lastDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            var columnBinding = header.Column.DisplayMemberBinding as Binding;
            // Columns drawn by a cell template have no DisplayMemberBinding, so there is no
            // property path and the sort falls back to TechnologyLevel.
            var sort = columnBinding == null ? "TechnologyLevel" : columnBinding.Path.Path;
            SortListViewItems(sort, direction);
            // These are stored only after sorting, so the next click is compared with the sort
            // that was actually applied.
            _lastHeaderClicked = header;
            _lastDirection = direction;
        }

        /// <summary>
        /// Double-clicking a list row sends a module to AddModuleCommand as the object itself, or a
        /// robot to NewFittingCommand by its Name. The module check comes first, and a null command
        /// or DataContext does nothing.
        /// </summary>
        private void ListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            var item = sender as ListViewItem;
            if (item == null || item.DataContext == null) return;
            if (AddModuleCommand != null && item.DataContext is IModule)
            {
                AddModuleCommand.Execute(item.DataContext);
                return;
            }
            if (NewFittingCommand != null && item.DataContext is IRobot)
            {
                NewFittingCommand.Execute(((IRobot)item.DataContext).Name);
            }
        }
    }
}
