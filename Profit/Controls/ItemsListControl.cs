/*
 * A WPF control shows two lazily built trees, robots grouped by faction then size and modules
 * grouped by metagroup, group and class, beside a list view that shows whatever the selected node
 * covers. Each expandable node starts with an empty-string placeholder child so it shows an
 * expander; expanding clears the placeholder and builds the real children, and collapsing puts the
 * placeholder back, so every expand rebuilds from the repository. Selecting a node sets a view
 * level field that SetRobotsList or SetModulesList reads to choose list grouping. Double-clicking
 * a robot or module, in the tree or the list, runs NewFittingCommand with the robot name or
 * AddModuleCommand with the module.
 */
namespace Profit.Controls
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Controls;
	using System.Windows.Data;

	using Core.Contracts.Enums;
	using Core.Contracts.Interfaces;

	using Converters;
	using Services;

	public partial class ItemsListControl
	{
		#region Dependency Properties
		/// <summary>
		/// Registered with a null default; every handler that runs AddModuleCommand checks for null
		/// first, so the control works without a bound command.
		/// </summary>
		public static DependencyProperty AddModuleCommandProperty = DependencyProperty.Register("AddModuleCommand", typeof(ICommand), typeof(ItemsListControl), new PropertyMetadata(null));
		/// <summary>
		/// Null by default; double-click handlers skip robots while it is null, and the robot
		/// context menu picks it up when the menu opens.
		/// </summary>
		public static DependencyProperty NewFittingCommandProperty = DependencyProperty.Register("NewFittingCommand", typeof(ICommand), typeof(ItemsListControl), new PropertyMetadata(null));
		#endregion


		#region Public Properties
		/// <summary>
		/// Gets or sets the add-module command for the current ItemsListControl.
		/// </summary>
		/// <value>The add-module command for the current ItemsListControl.</value>
		public ICommand AddModuleCommand
		{
			get
			{
				// The as cast gives null if the stored value is not an ICommand, and the callers
				// treat that like an unset command.
				return GetValue(AddModuleCommandProperty) as ICommand;
			}
			set
			{
				SetValue(AddModuleCommandProperty, value);
			}
		}
		public ICommand NewFittingCommand
		{
			get
			{
				return GetValue(NewFittingCommandProperty) as ICommand;
			}
			set
			{
				SetValue(NewFittingCommandProperty, value);
			}
		}
		#endregion


		#region Private Methods
		/// <summary>
		/// Add Robots to the tree
		/// </summary>
		private void InitializeRobotsTree()
		{
			// The robots root has no Tag, and no handler reads one from it.
			var tvi = new TreeViewItem
			{
				Header = "Robots",
			};
			// The placeholder child only makes the expander arrow show;
			// OnRobotsTreeViewItemExpanded removes it before adding faction nodes.
			tvi.Items.Add(string.Empty);
			tvi.Selected += OnRobotsTreeViewItemSelected;
			tvi.Expanded += OnRobotsTreeViewItemExpanded;
			tvi.Collapsed += OnTreeViewItemCollapsed;
			this.itemsTreeView.Items.Add(tvi);
		}

		/// <summary>
		/// Construct Modules tree
		/// </summary>
		private void InitializeModulesTree()
		{
			// The modules root's Tag is the string "modules"; the metagroup handlers read Tag only
			// on their own nodes, never on this root.
			var tvi = new TreeViewItem
			{
				Header = "Modules",
				Tag = "modules"
			};
			// Placeholder for lazy loading; OnModulesTreeViewItemExpanded clears it before adding
			// the metagroup nodes.
			tvi.Items.Add(string.Empty);
			tvi.Selected += OnModulesTreeViewItemSelected;
			tvi.Expanded += OnModulesTreeViewItemExpanded;
			tvi.Collapsed += OnTreeViewItemCollapsed;
			itemsTreeView.Items.Add(tvi);
		}

		/// <summary>
		/// Modules TreeView Item Selected (root node), clear the modules list
		/// </summary>
		/// <param name="sender">The TreeViewItem that has been selected.</param>
		/// <param name="e">Store event data.</param>
		private void OnModulesTreeViewItemSelected( object sender, RoutedEventArgs e )
		{
			// Selected is a bubbling routed event, so marking it handled stops ancestor nodes'
			// Selected handlers from also running and replacing the list.
			e.Handled = true;
			// Passing null empties the module list. The module view level is left as it was, but
			// SetModulesList adds no grouping when the source is null.
			var workTask = Task.Factory.StartNew(() => SetModulesList(null));
		}
		private void OnModulesTreeViewItemExpanded( object sender, RoutedEventArgs e )
		{
			e.Handled = true;
			var parentNode = sender as TreeViewItem;
			if (parentNode == null)
				return;

			// The pool task only posts the work back through Dispatcher.Invoke, so the nodes are
			// still built on the UI thread, but after this handler has returned.
			Task.Factory.StartNew(() => Dispatcher.Invoke(
				(ActionDelegate) (() =>
				{
					parentNode.Items.Clear();
					// A new label converter is created on each expand and passed on to every
					// metagroup node for its header.
					CreateMetagroupsItems(parentNode, new Profit.Converters.ModuleMetagroupsToLabelConverter());
				})
				));
		}

		/// <summary>
		/// MetaGroup expanded, add the module groups
		/// </summary>
		private void OnModuleMetagroupTreeViewItemExpanded( object sender, RoutedEventArgs e )
		{
			e.Handled = true;
			var parentNode = sender as TreeViewItem;
			if (parentNode == null)
				return;

			// The Tag is cast inside the dispatched delegate, which runs on the UI thread, so
			// reading the node's properties there is allowed.
			Task.Factory.StartNew(() => Dispatcher.Invoke(
				(ActionDelegate) (() =>
				{
					parentNode.Items.Clear();
					// The metagroup nodes' Tag holds the ModuleMetaGroupsEnum value set in
					// CreateModuleMetagroupItem; a node tagged any other way would throw here.
					CreateModuleGroupsItems(parentNode, (ModuleMetaGroupsEnum) parentNode.Tag, new ModuleGroupsToLabelConverter());
				})
				));
		}
		private void OnModuleMetagroupTreeViewItemSelected( object sender, RoutedEventArgs e )
		{
			e.Handled = true;
			var tvi = sender as TreeViewItem;
			if (tvi == null)
				return;

			// MetaGroup level makes SetModulesList group the metagroup's modules by their Group,
			// labelled by ModuleGroupsToLabelConverter.
			_moduleViewLevel = ModuleViewLevel.MetaGroup;
			// The Tag is read here on the UI thread and captured in a local; reading a dependency
			// property from the pool thread inside the task would throw.
			var meta = (ModuleMetaGroupsEnum) tvi.Tag;
			// Where is deferred, so the filter is only evaluated when the list view enumerates the
			// source after SetModulesList has marshalled to the UI thread.
			Task.Factory.StartNew(() => SetModulesList(Repository.Default.Modules.Where(m => m.MetaGroup == meta)));
		}

		/// <summary>
		/// Group Selected, display the modules of the group in the list
		/// </summary>
		private void OnModuleGroupTreeViewItemSelected( object sender, RoutedEventArgs e )
		{
			e.Handled = true;
			var tvi = sender as TreeViewItem;
			if (tvi == null)
				return;

			// None level means the group's modules are listed flat, with no group descriptions.
			_moduleViewLevel = ModuleViewLevel.None;
			// The node's Parent must be a metagroup TreeViewItem whose Tag is a
			// ModuleMetaGroupsEnum; this holds for nodes built by CreateModuleGroupsItems.
			var meta = (ModuleMetaGroupsEnum) ((TreeViewItem) tvi.Parent).Tag;
			var group = (ModuleGroupsEnum) tvi.Tag;
			Task.Factory.StartNew(() => SetModulesList(Repository.Default.Modules.Where(m => m.MetaGroup == meta && m.Group == group)));
		}
		private void OnModuleGroupTreeViewItemExpanded( object sender, RoutedEventArgs e )
		{
			e.Handled = true;
			var parentNode = sender as TreeViewItem;
			if (parentNode == null)
				return;

			Task.Factory.StartNew(() => Dispatcher.Invoke(
				(ActionDelegate) (() =>
				{
					parentNode.Items.Clear();
					CreateModuleClassItems(parentNode, (ModuleGroupsEnum) parentNode.Tag);
				})
				));
		}
		private void OnModuleTreeViewItemSelected( object sender, RoutedEventArgs e )
		{
			e.Handled = true;
			// e.Source is used instead of sender; module leaves mark Selected as handled in
			// OnModuleSelected, so a leaf selection does not reach this handler.
			var tvi = e.Source as TreeViewItem;
			// Items without a Tag are skipped.
			if (tvi == null || tvi.Tag == null)
				return;

			_moduleViewLevel = ModuleViewLevel.None;
			// A class node sits two levels under its metagroup node: class → group → metagroup.
			// The casts throw if that shape changes.
			var sourceMeta = (ModuleMetaGroupsEnum) ((TreeViewItem) ((TreeViewItem) tvi.Parent).Parent).Tag;
			var sourceGroup = (ModuleGroupsEnum) ((TreeViewItem) tvi.Parent).Tag;
			// Enum values format by name, so Weapons/Weapons with the tag "MagneticWeapons" gives
			// "/modules/Weapons/Weapons/MagneticWeapons/module".
			var xPath = string.Format("/modules/{0}/{1}/{2}/module", sourceMeta, sourceGroup, tvi.Tag);
			Task.Factory.StartNew(() => SetModulesList(Repository.Default.LoadByPath<IModule>(xPath)));
		}
		private void OnModuleTreeViewItemExpanded( object sender, RoutedEventArgs e )
		{
			e.Handled = true;
			var parentNode = sender as TreeViewItem;
			if (parentNode == null)
				return;

			Task.Factory.StartNew(() => Dispatcher.Invoke(
				(ActionDelegate) (() =>
				{
					parentNode.Items.Clear();
					// The class node's Tag is a string, either the header or the space-free
					// override passed to CreateModuleClassItem.
					CreateModuleItems(parentNode, (string) parentNode.Tag);
				})
				));
		}

		/// <summary>
		/// Creates the modules items.
		/// </summary>
		/// <param name="parent">The parent.</param>
		/// <param name="tag">The tag.</param>
		private void CreateModuleItems( ItemsControl parent, string tag )
		{
			// The parent is a class node, so its grandparent holds the metagroup and its parent
			// the group; this is the same path layout that OnModuleTreeViewItemSelected builds.
			var parentMeta = (ModuleMetaGroupsEnum)((TreeViewItem)((TreeViewItem)parent.Parent).Parent).Tag;
			var parentGroup = (ModuleGroupsEnum)((TreeViewItem)parent.Parent).Tag;

			// The path string is built on the calling thread; the repository is queried only
			// inside the dispatched delegate.
			var xPath = string.Format("/modules/{0}/{1}/{2}/module", parentMeta, parentGroup, tag);
			// This adds a second hop through a pool task, so the module leaves are added after the
			// expand delegate that called this has finished clearing the node.
			var task = Task.Factory.StartNew(() => Dispatcher.Invoke(
				(ActionDelegate)(() => {
					foreach (var module in Repository.Default.LoadByPath<IModule>(xPath))
						parent.Items.Add(CreateModuleTreeViewItem(module));
				})
				));
		}

		/// <summary>
		/// Creates the modules metagroup nodes.
		/// </summary>
		/// <param name="parent">The parent.</param>
		/// <param name="labelConverter">The label converter.</param>
		private void CreateMetagroupsItems( ItemsControl parent, IValueConverter labelConverter = null )
		{
			// A null parent quietly adds nothing.
			if (parent == null)
				return;

			// The eight metagroups are added in this fixed order, each with the same optional
			// converter.
			parent.Items.Add(CreateModuleMetagroupItem(ModuleMetaGroupsEnum.AttributeEnhancers, labelConverter));
			parent.Items.Add(CreateModuleMetagroupItem(ModuleMetaGroupsEnum.Drones, labelConverter));
			parent.Items.Add(CreateModuleMetagroupItem(ModuleMetaGroupsEnum.EngineeringEquipment, labelConverter));
			parent.Items.Add(CreateModuleMetagroupItem(ModuleMetaGroupsEnum.Hardpoints, labelConverter));
			parent.Items.Add(CreateModuleMetagroupItem(ModuleMetaGroupsEnum.Navigation, labelConverter));
			parent.Items.Add(CreateModuleMetagroupItem(ModuleMetaGroupsEnum.RemoteAssistance, labelConverter));
			parent.Items.Add(CreateModuleMetagroupItem(ModuleMetaGroupsEnum.Repairers, labelConverter));
			parent.Items.Add(CreateModuleMetagroupItem(ModuleMetaGroupsEnum.Weapons, labelConverter));
		}
		/// <summary>
		/// Creates the module meta group item.
		/// </summary>
		/// <param name="metaGroup">The meta group.</param>
		/// <param name="labelConverter">The label converter.</param>
		/// <returns>TreeViewItem.</returns>
		private TreeViewItem CreateModuleMetagroupItem( ModuleMetaGroupsEnum metaGroup, IValueConverter labelConverter = null )
		{
			// Without a converter the header is the raw enum value, which WPF displays by its
			// name.
			var tvi = new TreeViewItem
			{
				Header = labelConverter == null
					? metaGroup
					: labelConverter.Convert(metaGroup, typeof(string), null, CultureInfo.CurrentCulture),
				Tag = metaGroup
			};
			// Placeholder so the metagroup can be expanded; OnModuleMetagroupTreeViewItemExpanded
			// replaces it with the group nodes.
			tvi.Items.Add(string.Empty);
			tvi.Expanded += OnModuleMetagroupTreeViewItemExpanded;
			tvi.Selected += OnModuleMetagroupTreeViewItemSelected;
			tvi.Collapsed += OnTreeViewItemCollapsed;
			return tvi;
		}
		/// <summary>
		/// Creates the module group item.
		/// </summary>
		/// <param name="group">The group.</param>
		/// <param name="labelConverter">The label converter.</param>
		/// <returns>TreeViewItem.</returns>
		private TreeViewItem CreateModuleGroupItem( ModuleGroupsEnum group, IValueConverter labelConverter = null )
		{
			// The Tag keeps the enum value; the group handlers and child nodes read it to filter
			// modules and build repository paths.
			var tvi = new TreeViewItem
			{
				Header = labelConverter == null
					? group
					: labelConverter.Convert(group, typeof(string), null, CultureInfo.CurrentCulture),
				Tag = group
			};
			tvi.Items.Add(string.Empty);
			tvi.Selected += OnModuleGroupTreeViewItemSelected;
			tvi.Expanded += OnModuleGroupTreeViewItemExpanded;
			tvi.Collapsed += OnTreeViewItemCollapsed;
			return tvi;
		}
		private void CreateModuleGroupsItems( ItemsControl parent, ModuleMetaGroupsEnum metagroup, IValueConverter labelConverter = null )
		{
			if (parent == null)
				return;

			// Each metagroup maps to a fixed list of groups. A metagroup with no case adds
			// nothing, and since the placeholder was already cleared the node ends up empty.
			switch (metagroup)
			{
				case ModuleMetaGroupsEnum.AttributeEnhancers:
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Armor, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Shield, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.ArmorResistanceShiftHardeners, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.ShieldHardeners, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.GangCoordinators, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.InformationWarfareLinks, labelConverter));
					break;

				case ModuleMetaGroupsEnum.Drones:
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.CustomsOfficialAssistanceDrones, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.CombatDrones, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.FighterDrones, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.MiningDrones, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.SalvageDrones, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.UtilityDrones, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.ScoutDrones, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.LogisticDrones, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.DroneUpgrades, labelConverter));
					break;

				case ModuleMetaGroupsEnum.EngineeringEquipment:
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Hybrids, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Salvagers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.SensorBoosters, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.ShieldRechargers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.ShipandModuleModifiers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Bastions, labelConverter));
					break;

				case ModuleMetaGroupsEnum.Hardpoints:
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.UnanchoringBay, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.BombBays, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.AttackDroneControl, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.CargoHolds, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Turret, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.MiningLasers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.DroneBays, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Missiles, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.MothershipBays, labelConverter));
					break;

				case ModuleMetaGroupsEnum.Navigation:
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.WarpStabilizers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Afterburners, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.InertiaStabilizers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Microwarpdrives, labelConverter));
					break;

				case ModuleMetaGroupsEnum.Repairers:
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.ArmorRepairers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.HullRepairUnits, labelConverter));
					break;

				case ModuleMetaGroupsEnum.RemoteAssistance:
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.ECMBursts, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.ElectronicCountermeasures, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.StasisGrapplers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.StasisWebifiers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.EnergyNeutralizers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.NosferatuModules, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.ShipScanners, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.TargetPainters, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.ShieldTransporters, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.RemoteArmorRepairers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.RemoteShieldBoosters, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.SensorDampeners, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.TrackingDisruptors, labelConverter));
					break;

				case ModuleMetaGroupsEnum.Weapons:
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Energy, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Frequency, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Lasers, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Projectile, labelConverter));
					parent.Items.Add(CreateModuleGroupItem(ModuleGroupsEnum.Weapons, labelConverter));
					break;
			}
		}

		/// <summary>
		/// Creates the module class item.
		/// </summary>
		/// <param name="header">The header.</param>
		/// <param name="tag">The tag.</param>
		/// <returns>TreeViewItem.</returns>
		private TreeViewItem CreateModuleClassItem( string header, string tag = null )
		{
			// Tag falls back to the header. Only headers containing spaces need their own tag,
			// because the tag becomes a path segment.
			var tvi = new TreeViewItem
			{
				Header = header,
				Tag = tag ?? header
			};
			// Class nodes expand into module leaves loaded by path in CreateModuleItems.
			tvi.Items.Add(string.Empty);
			tvi.Selected += OnModuleTreeViewItemSelected;
			tvi.Expanded += OnModuleTreeViewItemExpanded;
			tvi.Collapsed += OnTreeViewItemCollapsed;
			return tvi;
		}
		private void CreateModuleClassItems( ItemsControl parent, ModuleGroupsEnum grp )
		{
			if (parent == null)
				return;
			// Groups split into classes such as damage types or sizes get class nodes. Groups in
			// the last case list their modules straight under the group node. A group in no case
			// gets no children.
			switch (grp)
			{
				case ModuleGroupsEnum.Armor:
					parent.Items.Add(CreateModuleClassItem("Chemical"));
					parent.Items.Add(CreateModuleClassItem("Kinetic"));
					parent.Items.Add(CreateModuleClassItem("Seismic"));
					parent.Items.Add(CreateModuleClassItem("Thermal"));
					parent.Items.Add(CreateModuleClassItem("Universal"));
					break;
				case ModuleGroupsEnum.Hybrids:
					parent.Items.Add(CreateModuleClassItem("Long"));
					parent.Items.Add(CreateModuleClassItem("Short"));
					break;
				case ModuleGroupsEnum.Missiles:
					parent.Items.Add(CreateModuleClassItem("Kinetic"));
					parent.Items.Add(CreateModuleClassItem("Seismic"));
					parent.Items.Add(CreateModuleClassItem("Thermal"));
					break;
				case ModuleGroupsEnum.Weapons:
					parent.Items.Add(CreateModuleClassItem("Firearms"));
					parent.Items.Add(CreateModuleClassItem("Lasers"));
					// The header keeps its space for display; the tag without the space is what
					// goes into the repository path.
					parent.Items.Add(CreateModuleClassItem("Magnetic Weapons", "MagneticWeapons"));
					parent.Items.Add(CreateModuleClassItem("Missile Launchers", "MissileLaunchers"));
					parent.Items.Add(CreateModuleClassItem("Weapon Stabilizers", "WeaponStabilizers"));
					break;
				case ModuleGroupsEnum.Afterburners:
				case ModuleGroupsEnum.ArmorRepairers:
				case ModuleGroupsEnum.ArmorResistanceShiftHardeners:
				case ModuleGroupsEnum.BombBays:
				case ModuleGroupsEnum.CargoHolds:
				case ModuleGroupsEnum.DroneBays:
				case ModuleGroupsEnum.Energy:
				case ModuleGroupsEnum.Frequency:
				case ModuleGroupsEnum.InformationWarfareLinks:
				case ModuleGroupsEnum.Lasers:
				case ModuleGroupsEnum.Microwarpdrives:
				case ModuleGroupsEnum.MiningLasers:
				case ModuleGroupsEnum.Projectile:
				case ModuleGroupsEnum.Shield:
				case ModuleGroupsEnum.Turret:
					// Every group in this case splits into the same two size classes, Medium and
					// Small.
					parent.Items.Add(CreateModuleClassItem("Medium"));
					parent.Items.Add(CreateModuleClassItem("Small"));
					break;
				case ModuleGroupsEnum.AttackDroneControl:
				case ModuleGroupsEnum.Bastions:
				case ModuleGroupsEnum.CombatDrones:
				case ModuleGroupsEnum.CustomsOfficialAssistanceDrones:
				case ModuleGroupsEnum.DroneUpgrades:
				case ModuleGroupsEnum.ECMBursts:
				case ModuleGroupsEnum.ElectronicCountermeasures:
				case ModuleGroupsEnum.EnergyNeutralizers:
				case ModuleGroupsEnum.FighterDrones:
				case ModuleGroupsEnum.GangCoordinators:
				case ModuleGroupsEnum.HullRepairUnits:
				case ModuleGroupsEnum.InertiaStabilizers:
				case ModuleGroupsEnum.LogisticDrones:
				case ModuleGroupsEnum.MiningDrones:
				case ModuleGroupsEnum.MothershipBays:
				case ModuleGroupsEnum.NosferatuModules:
				case ModuleGroupsEnum.RemoteArmorRepairers:
				case ModuleGroupsEnum.RemoteShieldBoosters:
				case ModuleGroupsEnum.SalvageDrones:
				case ModuleGroupsEnum.Salvagers:
				case ModuleGroupsEnum.ScoutDrones:
				case ModuleGroupsEnum.SensorBoosters:
				case ModuleGroupsEnum.SensorDampeners:
				case ModuleGroupsEnum.ShieldHardeners:
				case ModuleGroupsEnum.ShieldRechargers:
				case ModuleGroupsEnum.ShieldTransporters:
				case ModuleGroupsEnum.ShipandModuleModifiers:
				case ModuleGroupsEnum.ShipScanners:
				case ModuleGroupsEnum.StasisGrapplers:
				case ModuleGroupsEnum.StasisWebifiers:
				case ModuleGroupsEnum.TargetPainters:
				case ModuleGroupsEnum.TrackingDisruptors:
				case ModuleGroupsEnum.UnanchoringBay:
				case ModuleGroupsEnum.UtilityDrones:
				case ModuleGroupsEnum.WarpStabilizers:
					// The group node's Parent is the metagroup node; its Tag is read here on the
					// UI thread before the task starts.
					var parentMeta = (ModuleMetaGroupsEnum)((TreeViewItem)parent.Parent).Tag;
					// The loop runs through a pool task that calls Dispatcher.Invoke, so leaves
					// are added on the UI thread after the current expand delegate has finished.
					var task = Task.Factory.StartNew(() => Dispatcher.Invoke(
						(ActionDelegate)(() => {
							foreach (IModule module in Repository.Default.Modules.Where(m => m.MetaGroup == parentMeta && m.Group == grp))
								parent.Items.Add(CreateModuleTreeViewItem(module));
						})
						));
					break;
			}
		}
		/// <summary>
		/// Creates the module TreeViewItem.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>TreeViewItem.</returns>
		private TreeViewItem CreateModuleTreeViewItem( IModule module )
		{
			// Module leaves have no Tag or placeholder, so they cannot expand, and the tree
			// handlers that need a Tag skip them.
			var treeViewItem = new TreeViewItem
			{
				Header = module.Name,
				DataContext = module,
				Template = _moduleTreeviewItemTemplate,
			};
			// Double-clicking a leaf adds the module through AddModuleCommand, the same action as
			// double-clicking it in the list.
			treeViewItem.MouseDoubleClick += OnModuleItemMouseDoubleClick;
			// Handling Selected here keeps the bubbling event from reaching the class, group and
			// metagroup handlers, which would otherwise replace the list.
			treeViewItem.Selected += OnModuleSelected;
			
			return treeViewItem;
		}

		/// <summary>
		/// Robots the TreeView item selected, display all the robots in the list
		/// </summary>
		/// <param name="sender">The TreeViewItem that has been selected.</param>
		/// <param name="routedEventArgs">The RoutedEventArgs data.</param>
		private void OnRobotsTreeViewItemSelected( object sender, RoutedEventArgs routedEventArgs )
		{
			routedEventArgs.Handled = true;
			// Default level groups the full robot list by Faction in SetRobotsList.
			_robotViewLevel = RobotViewLevel.Default;
			// FromCurrentSynchronizationContext runs the task on the UI thread, queued after this
			// handler, so the view sources can be changed safely there.
			Task.Factory.StartNew(() => SetRobotsList(Repository.Default.Robots), CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
		}

		/// <summary>
		/// Robots root expanded, add the faction items
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="routedEventArgs">The RoutedEventArgs data.</param>
		private void OnRobotsTreeViewItemExpanded( object sender, RoutedEventArgs routedEventArgs )
		{
			routedEventArgs.Handled = true;
			// This sets the level even though expanding does not refresh the list; the next robot
			// selection resets its own level anyway.
			_robotViewLevel = RobotViewLevel.Default;
			var item = routedEventArgs.Source as TreeViewItem;
			if (item == null)
				return;

			Task.Factory.StartNew(() =>
			{
				// Clearing first removes the placeholder or old children, so repeated expands do
				// not add duplicates.
				item.Items.Clear();
				// Distinct keeps one node per faction among the robots currently in the
				// repository.
				foreach (var faction in Repository.Default.Robots.Select(r => r.Faction).Distinct())
				{
					item.Items.Add(CreateRobotFactionTreeViewItem(faction));
				}
			}, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
		}
		private void OnRobotFactionTreeViewItemExpanded( object sender, RoutedEventArgs routedEventArgs )
		{
			routedEventArgs.Handled = true;
			// Expanding a faction sets the level to Faction, the same value its selection uses.
			_robotViewLevel = RobotViewLevel.Faction;
			var item = routedEventArgs.Source as TreeViewItem;
			if (item == null)
				return;

			Task.Factory.StartNew(() =>
			{
				item.Items.Clear();
				// The faction node's Tag is a FactionsEnum set in CreateRobotFactionTreeViewItem.
				var faction = (FactionsEnum) item.Tag;
				// Only sizes that at least one robot of this faction has get a node.
				foreach (var size in Repository.Default.Robots.Where(r => r.Faction == faction).Select(r => r.Size).Distinct())
				{
					item.Items.Add(CreateRobotSizeTreeViewItem(size));
				}
			}, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
		}

		private void OnRobotFactionTreeViewItemSelected( object sender, RoutedEventArgs routedEventArgs )
		{
			routedEventArgs.Handled = true;
			// Faction level makes SetRobotsList group this faction's robots by Size.
			_robotViewLevel = RobotViewLevel.Faction;
			var item = routedEventArgs.Source as TreeViewItem;
			if (item == null)
				return;

			var faction = (FactionsEnum)item.Tag;
			Task.Factory.StartNew(() => SetRobotsList(Repository.Default.Robots.Where(r => r.Faction == faction)), CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
		}

		private void OnRobotSizeTreeViewItemExpanded( object sender, RoutedEventArgs routedEventArgs )
		{
			routedEventArgs.Handled = true;
			// Size level matches no grouping case in SetRobotsList, so a size's robots are listed
			// flat.
			_robotViewLevel = RobotViewLevel.Size;
			var item = routedEventArgs.Source as TreeViewItem;
			if (item == null)
				return;

			// A size node's Parent is its faction node; both Tags are read on the UI thread before
			// the task is queued.
			var faction = (FactionsEnum) ((TreeViewItem) item.Parent).Tag;
			var size = (RobotSizesEnum) item.Tag;
			Task.Factory.StartNew(() =>
			{
				item.Items.Clear();
				// The robot leaves are the robots that match both the faction and the size of this
				// node.
				foreach (var robot in Repository.Default.Robots.Where(r => r.Faction == faction && r.Size == size))
				{
					item.Items.Add(CreateRobotTreeViewItem(robot));
				}
			}, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
		}
		private void OnRobotSizeTreeViewItemSelected( object sender, RoutedEventArgs routedEventArgs )
		{
			routedEventArgs.Handled = true;
			_robotViewLevel = RobotViewLevel.Size;
			var item = routedEventArgs.Source as TreeViewItem;
			if (item == null)
				return;

			// The parent faction and the size together narrow the list to one faction and size.
			var parentFaction = (FactionsEnum) ((TreeViewItem) item.Parent).Tag;
			var size = (RobotSizesEnum) item.Tag;
			Task.Factory.StartNew(() => SetRobotsList(Repository.Default.Robots.Where(r => r.Faction == parentFaction && r.Size == size)), CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
		}

		/// <summary>
		/// Builds the TreeView item representing the robot's faction.
		/// </summary>
		private TreeViewItem CreateRobotFactionTreeViewItem( FactionsEnum faction )
		{
			var ti = new TreeViewItem
			{
				Header = faction,
				Tag = faction,
			};
			// Placeholder so the faction node shows an expander before its sizes are loaded.
			ti.Items.Add(string.Empty);
			ti.Expanded += OnRobotFactionTreeViewItemExpanded;
			ti.Collapsed += OnTreeViewItemCollapsed;
			ti.Selected += OnRobotFactionTreeViewItemSelected;
			return ti;
		}
		/// <summary>
		/// Builds the TreeView item representing the robot's size.
		/// </summary>
		private TreeViewItem CreateRobotSizeTreeViewItem( RobotSizesEnum size )
		{
			var ti = new TreeViewItem
			{
				Header = size,
				Tag = size,
			};
			// Placeholder replaced by robot leaves in OnRobotSizeTreeViewItemExpanded.
			ti.Items.Add(string.Empty);
			ti.Expanded += OnRobotSizeTreeViewItemExpanded;
			ti.Collapsed += OnTreeViewItemCollapsed;
			ti.Selected += OnRobotSizeTreeViewItemSelected;
			return ti;
		}
		/// <summary>
		/// Builds the TreeView item representing the robot.
		/// </summary>
		private TreeViewItem CreateRobotTreeViewItem(IRobot robot)
		{
			// Robot leaves have no placeholder, so they cannot expand; the DataContext carries the
			// IRobot for the template and the handlers.
			var treeViewItem = new TreeViewItem
			{
				Header = robot.Name,
				Template = _robotTreeviewItemTemplate,
				DataContext = robot,
			};
			// A right-click selects the item first, so OnRobotTreeViewItemSelected attaches the
			// context menu before WPF opens it.
			treeViewItem.MouseRightButtonDown += OnRobotTreeViewItemMouseRightButtonDown;
			treeViewItem.MouseDoubleClick += OnRobotItemMouseDoubleClick;
			treeViewItem.Selected += OnRobotTreeViewItemSelected;
			return treeViewItem;
		}
		private static void OnRobotTreeViewItemMouseRightButtonDown( object sender, MouseButtonEventArgs e )
		{
			e.Handled = true;
			var item = e.Source as TreeViewItem;
			if (item == null)
				return;

			// Setting IsSelected raises Selected, which builds the menu on the first right-click.
			if (!item.IsSelected)
				item.IsSelected = true;
		}

		private void OnRobotTreeViewItemSelected( object sender, RoutedEventArgs e )
		{
			e.Handled = true;
			var item = e.Source as TreeViewItem;
			// An item that already has a menu is skipped, so each robot leaf builds its menu only
			// once.
			if (item == null || item.ContextMenu != null)
				return;
			var contextMenu = new ContextMenu();
			contextMenu.Items.Add(new MenuItem
			{
				CommandParameter = ((IRobot) item.DataContext).Name,
				Header = string.Format(Profit.Resources.Messages.menu_new_bot_fitting, (IRobot) item.DataContext)
			});
			// The menu item gets its command when the menu opens, not here, so NewFittingCommand
			// may be set after the leaf was built.
			contextMenu.Opened += OnRobotItemContextMenuOpened;
			item.ContextMenu = contextMenu;
		}
		private void OnRobotItemMouseDoubleClick( object sender, MouseButtonEventArgs e )
		{
			e.Handled = true;
			if (NewFittingCommand == null)
				return;
			var item = sender as TreeViewItem;
			if (item == null || item.DataContext == null)
				return;
			var robot = item.DataContext as IRobot;
			if (robot == null)
				return;
			// The fitting command receives the robot's Name, not the robot object.
			NewFittingCommand.Execute(robot.Name);
		}

		/// <summary>
		/// Handles the ContextMenuOpened event of the OnRobotItemContextMenu control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnRobotItemContextMenuOpened( object sender, RoutedEventArgs e )
		{
			e.Handled = true;
			// This assumes the menu built in OnRobotTreeViewItemSelected, whose single item is a
			// MenuItem at index 0.
			var contextMenu = (ContextMenu) e.Source;
			var item = (MenuItem) contextMenu.Items[0];
			// Only a missing command is filled in; once set, that item keeps the command it got at
			// its first opening.
			if (item.Command == null)
				item.Command = NewFittingCommand;
		}

		/// <summary>
		/// Tree item collapsed, resets its children to a placeholder.
		/// </summary>
		private static void OnTreeViewItemCollapsed( object sender, RoutedEventArgs e )
		{
			e.Handled = true;
			// Collapsing drops the loaded children and puts back the placeholder, so the next
			// expand reloads from the repository.
			ClearTreeViewItems(e.Source as TreeViewItem);
		}

		private void OnModuleItemMouseDoubleClick( object sender, MouseButtonEventArgs e )
		{
			e.Handled = true;
			if (AddModuleCommand == null)
				return;
			var item = sender as TreeViewItem;
			if (item == null || item.DataContext == null)
				return;
			// Only items whose DataContext is an IModule reach the command, which receives the
			// module object itself.
			if (item.DataContext is IModule)
				AddModuleCommand.Execute(item.DataContext);
		}

		/// <summary>
		/// Clears the tree view items.
		/// </summary>
		/// <param name="item">The item.</param>
		private static void ClearTreeViewItems( ItemsControl item )
		{
			if (item == null)
				return;
			// Clearing and then adding one empty string leaves exactly one placeholder child, so
			// the node can still expand.
			item.Items.Clear();
			item.Items.Add(string.Empty);
		}

		/// <summary>
		/// Module selected, stop the event from reaching the parent items
		/// </summary>
		private static void OnModuleSelected( object sender, RoutedEventArgs e )
		{
			// Handled is set and nothing else; this stops the bubble to the ancestor Selected
			// handlers.
			e.Handled = true;
		}
		#endregion


		#region Private Properties
		/// <summary>
		/// The current display level of the robot TreeView
		/// </summary>
		private RobotViewLevel _robotViewLevel;
		/// <summary>
		/// The current display level of the module TreeView
		/// </summary>
		private ModuleViewLevel _moduleViewLevel;
		/// <summary>
		/// All the readonly fields are set once in the constructor; the two view sources are
		/// swapped in and out as the list view's ItemsSource.
		/// </summary>
		private readonly CollectionViewSource _robotsViewSource;
		private readonly CollectionViewSource _modulesViewSource;
		private readonly GridView _modulesGridView;
		private readonly GridView _robotsGridView;
		/// <summary>
		/// Templates looked up once from the control's resources and given to every robot or module
		/// leaf created later.
		/// </summary>
		private readonly ControlTemplate _robotTreeviewItemTemplate;
		private readonly ControlTemplate _moduleTreeviewItemTemplate;
		/// <summary>
		/// The header last clicked
		/// </summary>
		private GridViewColumnHeader _lastHeaderClicked;
		/// <summary>
		/// The sort direction when clicking on a column
		/// </summary>
		private ListSortDirection _lastDirection = ListSortDirection.Ascending;
		#endregion


		#region Private Methods (other)
		/// <summary>
		/// Display the given robots in the list.
		/// </summary>
		/// <param name="bots">The robots.</param>
		private void SetRobotsList(IEnumerable<IRobot> bots)
		{
			// DeferRefresh batches the grouping and source changes into one refresh when the using
			// block ends.
			using (_robotsViewSource.DeferRefresh())
			{
				// Old group descriptions are removed first so grouping from an earlier level does
				// not pile up.
				_robotsViewSource.GroupDescriptions.Clear();
				// With a null source no grouping is added and the list shows nothing.
				if (bots != null)
					switch (_robotViewLevel)
					{
						case RobotViewLevel.Default:
							_robotsViewSource.GroupDescriptions.Add(new PropertyGroupDescription("Faction"));
							break;
						case RobotViewLevel.Faction:
							_robotsViewSource.GroupDescriptions.Add(new PropertyGroupDescription("Size"));
							break;
					}
				_robotsViewSource.Source = bots;
				// Releasing the module source means only one of the two sources holds data at a
				// time.
				_modulesViewSource.Source = null;
			}
			// The GridView is switched before ItemsSource so the robot columns match the robot
			// items.
			itemsListview.View = _robotsGridView;
			itemsListview.ItemsSource = _robotsViewSource.View;
		}
		/// <summary>
		/// Display the given modules in the list.
		/// </summary>
		private void SetModulesList(IEnumerable<IModule> modules)
		{
			// Module callers run on pool threads, so the method re-invokes itself on the UI thread
			// and returns; the call blocks until the dispatched run finishes.
			if (!Dispatcher.CheckAccess())
			{
				Dispatcher.Invoke((ActionDelegate<IEnumerable<IModule>>)SetModulesList, modules); return;
			}
			using (_modulesViewSource.DeferRefresh())
			{
				_modulesViewSource.GroupDescriptions.Clear();
				if (modules != null)
					switch (_moduleViewLevel)
					{
						case ModuleViewLevel.Default:
							// The converter turns each MetaGroup value into the group header
							// label.
							_modulesViewSource.GroupDescriptions.Add(new PropertyGroupDescription("MetaGroup", new ModuleMetagroupsToLabelConverter()));
							break;
						case ModuleViewLevel.MetaGroup:
							_modulesViewSource.GroupDescriptions.Add(new PropertyGroupDescription("Group", new ModuleGroupsToLabelConverter()));
							break;
						case ModuleViewLevel.Group:
							_modulesViewSource.GroupDescriptions.Add(new PropertyGroupDescription("Size"));
							break;
					}
				// A deferred LINQ query given here is evaluated by the view when it refreshes on
				// the UI thread.
				_modulesViewSource.Source = modules;
				_robotsViewSource.Source = null;
			}
			// Switching to the modules GridView changes the columns before the module view becomes
			// the ItemsSource.
			itemsListview.View = _modulesGridView;
			itemsListview.ItemsSource = _modulesViewSource.View;
		}
		private void SortListViewItems(string sortBy, ListSortDirection direction)
		{
			// Whatever view currently backs the list, robots or modules, is sorted.
			var view = CollectionViewSource.GetDefaultView(itemsListview.ItemsSource);
			// The one clicked sort replaces all existing sort descriptions, including the defaults
			// added in the constructor.
			view.SortDescriptions.Clear();
			view.SortDescriptions.Add(new SortDescription(sortBy, direction));
			view.Refresh();
		}
		private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
		{
			e.Handled = true;
			// Sorting is ignored while the list is grouped, for example when a robot faction is
			// selected.
			if (itemsListview.IsGrouping)
				return;
			var headerClicked = e.OriginalSource as GridViewColumnHeader;
			// The padding header fills the space to the right of the last column and is not a real
			// column, so clicks on it are ignored.
			if (headerClicked == null || headerClicked.Role == GridViewColumnHeaderRole.Padding)
				return;
			// A new header starts ascending; clicking the same header again flips it. Clicking
			// Name gives ascending, again descending, again ascending; then clicking Size gives
			// ascending.
			var direction = headerClicked != _lastHeaderClicked
				? ListSortDirection.Ascending
				: _lastDirection == ListSortDirection.Ascending
					? ListSortDirection.Descending
					: ListSortDirection.Ascending;
			// A column without a DisplayMemberBinding, such as a templated column, sorts by
			// TechnologyLevel; otherwise the binding path is the sort property. A non-Binding
			// binding here would throw on the cast.
			var sortBy = headerClicked.Column.DisplayMemberBinding == null
				? "TechnologyLevel"
				: ((Binding)headerClicked.Column.DisplayMemberBinding).Path.Path;
			SortListViewItems(sortBy, direction);
			// The header and direction are saved only after sorting, so the next click compares
			// against this one.
			_lastHeaderClicked = headerClicked;
			_lastDirection = direction;
		}
		private void ListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			e.Handled = true;
			var item = sender as ListViewItem;
			if (item == null || item.DataContext == null)
				return;
			// Modules are checked first; a robot is used only when its own command is set, and
			// anything else is ignored.
			if (AddModuleCommand != null && item.DataContext is IModule)
				AddModuleCommand.Execute(item.DataContext);
			else if (NewFittingCommand!=null && item.DataContext is IRobot)
				NewFittingCommand.Execute(((IRobot)item.DataContext).Name);
		}
		#endregion


		#region Constructors
		public ItemsListControl()
		{
			// InitializeComponent must come first: FindResource and itemsListview depend on the
			// loaded markup.
			InitializeComponent();
			_robotsViewSource = new CollectionViewSource();
			// Default SortDescription direction is ascending, so robots sort by Size, then Name,
			// then TechnologyLevel.
			_robotsViewSource.SortDescriptions.Add(new SortDescription { PropertyName = "Size" });
			_robotsViewSource.SortDescriptions.Add(new SortDescription { PropertyName = "Name" });
			_robotsViewSource.SortDescriptions.Add(new SortDescription { PropertyName = "TechnologyLevel" });
			_modulesViewSource = new CollectionViewSource();
			// Modules sort by Size, then TechnologyLevel, both ascending.
			_modulesViewSource.SortDescriptions.Add(new SortDescription { PropertyName = "Size" });
			_modulesViewSource.SortDescriptions.Add(new SortDescription { PropertyName = "TechnologyLevel" });
			// FindResource throws if a key is missing, and the as cast gives null if the resource
			// has another type.
			_modulesGridView = FindResource("ModulesGridView") as GridView;
			_robotsGridView = FindResource("RobotsGridView") as GridView;
			_robotTreeviewItemTemplate = FindResource("RobotTreeviewItemTemplate") as ControlTemplate;
			_moduleTreeviewItemTemplate = FindResource("ModuleTreeviewItemTemplate") as ControlTemplate;

			// A single group style is shared by both lists and used whenever a view source has
			// group descriptions.
			itemsListview.GroupStyle.Add(FindResource("DefaultGroupStyle") as GroupStyle);
			// The robots root is added before the modules root, which sets their order in the
			// tree.
			InitializeRobotsTree();
			InitializeModulesTree();
		}
		#endregion


		#region Private Enums
		/// <summary>
		/// Display levels of the module TreeView
		/// </summary>
		private enum ModuleViewLevel
		{
			/// <summary>
			/// Default groups modules by MetaGroup, MetaGroup by Group, Group by Size, and Size and
			/// None add no grouping in SetModulesList.
			/// </summary>
			Default = 0,
			MetaGroup = 1,
			Group = 2,
			Size = 3,
			None = 4,
		}
		/// <summary>
		/// Display levels of the robot TreeView
		/// </summary>
		private enum RobotViewLevel
		{
			/// <summary>
			/// Default groups robots by Faction, Faction by Size, and Size adds no grouping in
			/// SetRobotsList.
			/// </summary>
			Default = 0,
			Faction = 1,
			Size = 2,
		}
		#endregion
	}
}
