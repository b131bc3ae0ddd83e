/*
 * Shows, as a checkbox tree, which alarm masks are assigned to one alarm group or user function,
 * and reports what the user changed. Set stores the database and item and calls Data2Control,
 * which loads the stored masks and builds a root holding two system alarms, one node per gateway,
 * and a branch and fridge hierarchy of sensor alarms. Each alarm leaf carries an ALARM_MUSK_OBJECT
 * with the stored mask (or null) and a mask to use when the leaf is checked, and
 * tvAlarms_AfterCheck updates that object as boxes change. Callers then read GetAdded and
 * GetRemoved, which walk the tree through NodeAddItem and compare each leaf's current state with
 * its masks' Ids.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TSLog21Data;

namespace RalroTor.Alarms {
	public partial class ucAlarmUserAlarms : UserControl {
		/// <summary>
		/// Selects which list NodeAddItem builds: ADDED for GetAdded, REMOVED for GetRemoved.
		/// </summary>
		private enum ACTION {
			ADDED,
			REMOVED
		}
		/// <summary>
		/// Tag attached to tree nodes. Group nodes (gateway, branch, fridge) carry both masks as
		/// null, which tvAlarms_AfterCheck uses to tell them apart from alarm leaves. On a leaf,
		/// checkedAlarmMusk is the mask currently selected, or null while the box is clear, and
		/// uncheckedAlarmMusk is always set: the stored mask if one exists, otherwise a freshly
		/// built one ready to be added.
		/// </summary>
		private class ALARM_MUSK_OBJECT {
			public ALARM_MUSK_OBJECT(object item, ALARM_MUSK checkedAlarmMusk, ALARM_MUSK uncheckedAlarmMusk) {
				this.item = item;
				this.checkedAlarmMusk = checkedAlarmMusk;
				this.uncheckedAlarmMusk = uncheckedAlarmMusk;
			}

			/// <summary>
			/// The gateway, branch, fridge or node this tree node stands for; null for the two
			/// system alarms.
			/// </summary>
			public object item;
			public ALARM_MUSK checkedAlarmMusk;
			public ALARM_MUSK uncheckedAlarmMusk;
		}
		/// <summary>
		/// Set by Set and read by Data2Control, which gets masks, gateways, branches, fridges and
		/// nodes from it.
		/// </summary>
		Database database;
		/// <summary>
		/// The alarm group or user function being edited; its type picks each mask's destination
		/// and its Id becomes each new mask's DestinationId.
		/// </summary>
		ITEM item;
		/// <summary>
		/// Masks already stored for item, loaded in Data2Control; each leaf takes the first one
		/// matching its source, source id, type and, for fridge alarms, channel.
		/// </summary>
		BindingList<ALARM_MUSK> alarmMusks;

		/// <summary>
		/// Clears all state so a later Set cannot mix data from the previous item into the new
		/// tree.
		/// </summary>
		private void Init() {
			database = null;
			item = null;
			alarmMusks = null;
		}

		/// <summary>
		/// Designer controls are created first; the fields then stay null until Set is called.
		/// </summary>
		public ucAlarmUserAlarms() {
			InitializeComponent();
			Init();
		}

		/// <summary>
		/// Must be called before the tree shows anything; each call rebuilds the whole tree, so
		/// check changes not yet read through GetAdded or GetRemoved are lost.
		/// </summary>
		public void Set(Database database, ITEM item) {
			Init();

			this.database = database;
			this.item = item;

			Data2Control();
		}

		private void ucAlarmUserAlarms_Load(object sender, EventArgs e) {

		}

		/// <summary>
		/// Post-order walk: children are visited before N itself, so the list holds masks in
		/// depth-first order. Nodes whose Tag is not an ALARM_MUSK_OBJECT, such as the root, and
		/// group nodes, whose masks are both null, add nothing.
		/// </summary>
		private void NodeAddItem(TreeNode N, BindingList<ALARM_MUSK> items, ACTION a) {
			foreach(TreeNode n in N.Nodes) { NodeAddItem(n, items, a); }
			if(N.Tag != null && N.Tag is ALARM_MUSK_OBJECT) {
				ALARM_MUSK_OBJECT o = (ALARM_MUSK_OBJECT) N.Tag;
				switch(a) {
					case ACTION.ADDED:
						// A leaf counts as added when it is checked and its selected mask has Id
						// -1; a stored mask that stays checked is skipped whenever its Id is not
						// -1.
						if(o.checkedAlarmMusk != null && o.checkedAlarmMusk.Id == -1) items.Add(o.checkedAlarmMusk);
						break;
					case ACTION.REMOVED:
						// A leaf counts as removed when it is clear but its fallback mask has an
						// Id other than -1. Example: a stored mask with Id 42 that the user
						// unchecks goes in the list, while a template with Id -1 that was never
						// checked does not.
						if(o.checkedAlarmMusk == null && o.uncheckedAlarmMusk != null && !(o.uncheckedAlarmMusk.Id == -1)) items.Add(o.uncheckedAlarmMusk);
						break;
				}
			}
		}

		/// <summary>
		/// Builds a new list on every call and does not modify the tree, so it can be called any
		/// number of times.
		/// </summary>
		public BindingList<ALARM_MUSK> GetAdded() {
			BindingList<ALARM_MUSK> list = new BindingList<ALARM_MUSK>();
			foreach(TreeNode N in tvAlarms.Nodes) NodeAddItem(N, list, ACTION.ADDED);
			return list;
		}

		/// <summary>
		/// Same walk as GetAdded, collecting stored masks whose leaves are now clear.
		/// </summary>
		public BindingList<ALARM_MUSK> GetRemoved() {
			BindingList<ALARM_MUSK> list = new BindingList<ALARM_MUSK>();
			foreach(TreeNode N in tvAlarms.Nodes) NodeAddItem(N, list, ACTION.REMOVED);
			return list;
		}

		/// <summary>
		/// Also post-order: each checked tagged node expands its parent. A leaf opens its fridge or
		/// gateway, and a checked fridge opens its branch, but a fridge with only some alarms
		/// checked does not open its branch.
		/// </summary>
		private void Expand(TreeNode N) {
			foreach(TreeNode n in N.Nodes) Expand(n);
			if(N.Tag != null && N.Checked && N.Parent != null) N.Parent.Expand();
		}

		private void Data2Control() {
			tvAlarms.Dock = DockStyle.Fill;

			// Cleared before the null check, so Set with a null database or item leaves an empty
			// tree.
			tvAlarms.Nodes.Clear();
			// The root has no Tag; like every node caption below, its text is taken from a hidden
			// label, so captions follow the label resources.
			TreeNode tFixedItem = new TreeNode(lSystem.Text);
			if(database == null || item == null) return;

			// Destination is ALARM_GROUP when item is an ALARM_GROUP, otherwise USER_FUNCTION;
			// every new mask below repeats this rule so it matches the masks loaded here.
			alarmMusks = database.AlarmMusks((item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION, item.Id);

			ALARM_MUSK tMusk = null;
			TreeNode Ti;
			TreeNode tType;
			BindingList<ITEM> bls;
			BindingList<BRANCH> br;
			ALARM_MUSK newAlarmMusk;

			Ti = new TreeNode(lStatusMessage.Text);
			// The first matching system mask wins; any duplicate of the same type is neither shown
			// nor reported.
			foreach(ALARM_MUSK am in alarmMusks) {
				if(am.Source == ALARM_MUSK.SOURCE.SYSTEM && am.Type == ALARM_STATUS.ALARM_TYPE.QUEUE_EMERGENCY) {
					tMusk = am;
					break;
				}
			}
			// Template used only if the user checks this leaf; system alarms get no SourceId.
			newAlarmMusk = new ALARM_MUSK();
			newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
			newAlarmMusk.DestinationId = item.Id;
			newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.QUEUE_EMERGENCY;
			newAlarmMusk.Source = ALARM_MUSK.SOURCE.SYSTEM;
			// The leaf starts checked only when a stored mask exists; a template alone leaves the
			// box clear.
			Ti.Tag = new ALARM_MUSK_OBJECT(null, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
			Ti.Checked = (tMusk != null);
			tFixedItem.Nodes.Add(Ti);

			// Reset before each lookup so that a mask found for the previous leaf is not reused
			// when nothing matches.
			tMusk = null;
			tType = new TreeNode(lDatabaseConnectionLost.Text);
			foreach(ALARM_MUSK am in alarmMusks) {
				if(am.Source == ALARM_MUSK.SOURCE.SYSTEM && am.Type == ALARM_STATUS.ALARM_TYPE.DATABASE_CONNECTION) {
					tMusk = am;
					break;
				}
			}
			newAlarmMusk = new ALARM_MUSK();
			newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
			newAlarmMusk.DestinationId = item.Id;
			newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.DATABASE_CONNECTION;
			newAlarmMusk.Source = ALARM_MUSK.SOURCE.SYSTEM;
			tType.Tag = new ALARM_MUSK_OBJECT(null, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
			tType.Checked = (tMusk != null);
			tFixedItem.Nodes.Add(tType);

			// Each gateway becomes a group node with a single no-data leaf, so checking the
			// gateway cascades to that leaf through tvAlarms_AfterCheck.
			bls = database.Items(typeof(GATEWAY));
			foreach(GATEWAY g in bls) {
				TreeNode tGateway = new TreeNode(g.Name);
				tGateway.Tag = new ALARM_MUSK_OBJECT(g, null, null);
				tMusk = null;
				TreeNode tGatewayNoData = new TreeNode(lNoDataGateway.Text);
				foreach(ALARM_MUSK am in alarmMusks) {
					if(am.Source == ALARM_MUSK.SOURCE.GATEWAY && am.SourceId == g.Id && am.Type == ALARM_STATUS.ALARM_TYPE.GATEWAY_NO_DATA) {
						tMusk = am;
						break;
					}
				}
				newAlarmMusk = new ALARM_MUSK();
				newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
				newAlarmMusk.DestinationId = item.Id;
				newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.GATEWAY_NO_DATA;
				newAlarmMusk.Source = ALARM_MUSK.SOURCE.GATEWAY;
				newAlarmMusk.SourceId = g.Id;
				tGatewayNoData.Tag = new ALARM_MUSK_OBJECT(g, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
				tGatewayNoData.Checked = (tMusk != null);
				tGateway.Nodes.Add(tGatewayNoData);
				tFixedItem.Nodes.Add(tGateway);
			}

			br = database.Branches;
			foreach(BRANCH b in br) {
				TreeNode tBranch = new TreeNode(b.ToString());
				// Starts true and is ANDed with each fridge's result, so a branch is checked only
				// when all its fridges are; a branch with no fridges shows as checked.
				bool allItemsChecked = true;
				tBranch.Tag = new ALARM_MUSK_OBJECT(b, null, null);
				BindingList<FRIDGE> fridges = database.Fridges(b, true);
				foreach(FRIDGE f in fridges) {
					TreeNode tFridge = new TreeNode(f.ToString());
					bool allItemsChecked2 = true;
					tFridge.Tag = new ALARM_MUSK_OBJECT(f, null, null);
					// When no node exists for the fridge id, the three node alarms are left out
					// and the fridge's checked state depends only on its nine channel alarms.
					NODE node = database.Node(f.Id);

					if(node != null) {
						tMusk = null;
						TreeNode tNoData = new TreeNode(lNoDataNode.Text);
						foreach(ALARM_MUSK am in alarmMusks) {
							if(am.Source == ALARM_MUSK.SOURCE.NODE && am.SourceId == node.Id && am.Type == ALARM_STATUS.ALARM_TYPE.NODE_NO_DATA) {
								tMusk = am;
								break;
							}
						}
						// Each leaf without a stored mask clears allItemsChecked2, so the fridge
						// shows checked only when every alarm under it is stored.
						allItemsChecked2 &= (tMusk != null);
						newAlarmMusk = new ALARM_MUSK();
						newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
						newAlarmMusk.DestinationId = item.Id;
						newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.NODE_NO_DATA;
						newAlarmMusk.Source = ALARM_MUSK.SOURCE.NODE;
						newAlarmMusk.SourceId = node.Id;
						tNoData.Tag = new ALARM_MUSK_OBJECT(node, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
						tNoData.Checked = (tMusk != null);
						tFridge.Nodes.Add(tNoData);

						tMusk = null;
						TreeNode tNoExternal = new TreeNode(lNoExternalPower.Text);
						foreach(ALARM_MUSK am in alarmMusks) {
							if(am.Source == ALARM_MUSK.SOURCE.NODE && am.SourceId == node.Id && am.Type == ALARM_STATUS.ALARM_TYPE.NODE_NO_EXTERNAL_POWER) {
								tMusk = am;
								break;
							}
						}
						allItemsChecked2 &= (tMusk != null);
						newAlarmMusk = new ALARM_MUSK();
						newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
						newAlarmMusk.DestinationId = item.Id;
						newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.NODE_NO_EXTERNAL_POWER;
						newAlarmMusk.Source = ALARM_MUSK.SOURCE.NODE;
						newAlarmMusk.SourceId = node.Id;
						tNoExternal.Tag = new ALARM_MUSK_OBJECT(node, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
						tNoExternal.Checked = (tMusk != null);
						tFridge.Nodes.Add(tNoExternal);

						tMusk = null;
						TreeNode tBatteryLow = new TreeNode(lBatteryLow.Text);
						foreach(ALARM_MUSK am in alarmMusks) {
							if(am.Source == ALARM_MUSK.SOURCE.NODE && am.SourceId == node.Id && am.Type == ALARM_STATUS.ALARM_TYPE.NODE_LOW_BATTERY) {
								tMusk = am;
								break;
							}
						}
						allItemsChecked2 &= (tMusk != null);
						newAlarmMusk = new ALARM_MUSK();
						newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
						newAlarmMusk.DestinationId = item.Id;
						newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.NODE_LOW_BATTERY;
						newAlarmMusk.Source = ALARM_MUSK.SOURCE.NODE;
						newAlarmMusk.SourceId = node.Id;
						tBatteryLow.Tag = new ALARM_MUSK_OBJECT(node, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
						tBatteryLow.Checked = (tMusk != null);
						tFridge.Nodes.Add(tBatteryLow);
					}

					tMusk = null;
					TreeNode tTemperatureAbove = new TreeNode(lTemperatureAboveMax.Text);
					foreach(ALARM_MUSK am in alarmMusks) {
						// Fridge alarms also match on SourceChannel: the same three alarm types
						// serve temperature, humidity and delta pressure and are told apart only
						// by channel.
						if(am.Source == ALARM_MUSK.SOURCE.FRIDGE && am.SourceId == f.Id && am.Type == ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_OUT_OF_RANGE && am.SourceChannel == RECORDING.CHANNEL_TEMPERATURE) {
							tMusk = am;
							break;
						}
					}
					allItemsChecked2 &= (tMusk != null);
					newAlarmMusk = new ALARM_MUSK();
					newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
					newAlarmMusk.DestinationId = item.Id;
					newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_OUT_OF_RANGE;
					newAlarmMusk.SourceChannel = RECORDING.CHANNEL_TEMPERATURE;
					newAlarmMusk.Source = ALARM_MUSK.SOURCE.FRIDGE;
					newAlarmMusk.SourceId = f.Id;
					tTemperatureAbove.Tag = new ALARM_MUSK_OBJECT(f, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
					tTemperatureAbove.Checked = (tMusk != null);
					tFridge.Nodes.Add(tTemperatureAbove);

					tMusk = null;
					TreeNode tTemperatureBelow = new TreeNode(lTemperatureBelowMin.Text);
					foreach(ALARM_MUSK am in alarmMusks) {
						if(am.Source == ALARM_MUSK.SOURCE.FRIDGE && am.SourceId == f.Id && am.Type == ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_BELOW && am.SourceChannel == RECORDING.CHANNEL_TEMPERATURE) {
							tMusk = am;
							break;
						}
					}
					allItemsChecked2 &= (tMusk != null);
					newAlarmMusk = new ALARM_MUSK();
					newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
					newAlarmMusk.DestinationId = item.Id;
					newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_BELOW;
					newAlarmMusk.SourceChannel = RECORDING.CHANNEL_TEMPERATURE;
					newAlarmMusk.Source = ALARM_MUSK.SOURCE.FRIDGE;
					newAlarmMusk.SourceId = f.Id;
					tTemperatureBelow.Tag = new ALARM_MUSK_OBJECT(f, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
					tTemperatureBelow.Checked = (tMusk != null);
					tFridge.Nodes.Add(tTemperatureBelow);

					tMusk = null;
					TreeNode tTemperatureNan = new TreeNode(lTemperatureNan.Text);
					foreach(ALARM_MUSK am in alarmMusks) {
						if(am.Source == ALARM_MUSK.SOURCE.FRIDGE && am.SourceId == f.Id && am.Type == ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_NAN && am.SourceChannel == RECORDING.CHANNEL_TEMPERATURE) {
							tMusk = am;
							break;
						}
					}
					allItemsChecked2 &= (tMusk != null);
					newAlarmMusk = new ALARM_MUSK();
					newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
					newAlarmMusk.DestinationId = item.Id;
					newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_NAN;
					newAlarmMusk.SourceChannel = RECORDING.CHANNEL_TEMPERATURE;
					newAlarmMusk.Source = ALARM_MUSK.SOURCE.FRIDGE;
					newAlarmMusk.SourceId = f.Id;
					tTemperatureNan.Tag = new ALARM_MUSK_OBJECT(f, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
					tTemperatureNan.Checked = (tMusk != null);
					tFridge.Nodes.Add(tTemperatureNan);

					tMusk = null;
					// Humidity above-max reuses FRIDGE_TEMP_OUT_OF_RANGE with the humidity
					// channel, as the delta-pressure leaves further down do.
					TreeNode tHumidityAbove = new TreeNode(lHumidityAboveMax.Text);
					foreach(ALARM_MUSK am in alarmMusks) {
						if(am.Source == ALARM_MUSK.SOURCE.FRIDGE && am.SourceId == f.Id && am.Type == ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_OUT_OF_RANGE && am.SourceChannel == RECORDING.CHANNEL_HUMIDITY) {
							tMusk = am;
							break;
						}
					}
					allItemsChecked2 &= (tMusk != null);
					newAlarmMusk = new ALARM_MUSK();
					newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
					newAlarmMusk.DestinationId = item.Id;
					newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_OUT_OF_RANGE;
					newAlarmMusk.SourceChannel = RECORDING.CHANNEL_HUMIDITY;
					newAlarmMusk.Source = ALARM_MUSK.SOURCE.FRIDGE;
					newAlarmMusk.SourceId = f.Id;
					tHumidityAbove.Tag = new ALARM_MUSK_OBJECT(f, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
					tHumidityAbove.Checked = (tMusk != null);
					tFridge.Nodes.Add(tHumidityAbove);

					tMusk = null;
					TreeNode tHumidityBelow = new TreeNode(lHumidityBelowMin.Text);
					foreach(ALARM_MUSK am in alarmMusks) {
						if(am.Source == ALARM_MUSK.SOURCE.FRIDGE && am.SourceId == f.Id && am.Type == ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_BELOW && am.SourceChannel == RECORDING.CHANNEL_HUMIDITY) {
							tMusk = am;
							break;
						}
					}
					allItemsChecked2 &= (tMusk != null);
					newAlarmMusk = new ALARM_MUSK();
					newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
					newAlarmMusk.DestinationId = item.Id;
					newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_BELOW;
					newAlarmMusk.SourceChannel = RECORDING.CHANNEL_HUMIDITY;
					newAlarmMusk.Source = ALARM_MUSK.SOURCE.FRIDGE;
					newAlarmMusk.SourceId = f.Id;
					tHumidityBelow.Tag = new ALARM_MUSK_OBJECT(f, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
					tHumidityBelow.Checked = (tMusk != null);
					tFridge.Nodes.Add(tHumidityBelow);

					tMusk = null;
					TreeNode tHumidityNan = new TreeNode(lHumidityNan.Text);
					foreach(ALARM_MUSK am in alarmMusks) {
						if(am.Source == ALARM_MUSK.SOURCE.FRIDGE && am.SourceId == f.Id && am.Type == ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_NAN && am.SourceChannel == RECORDING.CHANNEL_HUMIDITY) {
							tMusk = am;
							break;
						}
					}
					allItemsChecked2 &= (tMusk != null);
					newAlarmMusk = new ALARM_MUSK();
					newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
					newAlarmMusk.DestinationId = item.Id;
					newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_NAN;
					newAlarmMusk.SourceChannel = RECORDING.CHANNEL_HUMIDITY;
					newAlarmMusk.Source = ALARM_MUSK.SOURCE.FRIDGE;
					newAlarmMusk.SourceId = f.Id;
					tHumidityNan.Tag = new ALARM_MUSK_OBJECT(f, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
					tHumidityNan.Checked = (tMusk != null);
					tFridge.Nodes.Add(tHumidityNan);

					tMusk = null;
					TreeNode tDeltaPressureAbove = new TreeNode(lDeltaPressureAboveMax.Text);
					foreach(ALARM_MUSK am in alarmMusks) {
						if(am.Source == ALARM_MUSK.SOURCE.FRIDGE && am.SourceId == f.Id && am.Type == ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_OUT_OF_RANGE && am.SourceChannel == RECORDING.CHANNEL_DELTAPRESSURE) {
							tMusk = am;
							break;
						}
					}
					allItemsChecked2 &= (tMusk != null);
					newAlarmMusk = new ALARM_MUSK();
					newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
					newAlarmMusk.DestinationId = item.Id;
					newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_OUT_OF_RANGE;
					newAlarmMusk.SourceChannel = RECORDING.CHANNEL_DELTAPRESSURE;
					newAlarmMusk.Source = ALARM_MUSK.SOURCE.FRIDGE;
					newAlarmMusk.SourceId = f.Id;
					tDeltaPressureAbove.Tag = new ALARM_MUSK_OBJECT(f, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
					tDeltaPressureAbove.Checked = (tMusk != null);
					tFridge.Nodes.Add(tDeltaPressureAbove);

					tMusk = null;
					TreeNode tDeltaPressureBelow = new TreeNode(lDeltaPressureBelowMin.Text);
					foreach(ALARM_MUSK am in alarmMusks) {
						if(am.Source == ALARM_MUSK.SOURCE.FRIDGE && am.SourceId == f.Id && am.Type == ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_BELOW && am.SourceChannel == RECORDING.CHANNEL_DELTAPRESSURE) {
							tMusk = am;
							break;
						}
					}
					allItemsChecked2 &= (tMusk != null);
					newAlarmMusk = new ALARM_MUSK();
					newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
					newAlarmMusk.DestinationId = item.Id;
					newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_BELOW;
					newAlarmMusk.SourceChannel = RECORDING.CHANNEL_DELTAPRESSURE;
					newAlarmMusk.Source = ALARM_MUSK.SOURCE.FRIDGE;
					newAlarmMusk.SourceId = f.Id;
					tDeltaPressureBelow.Tag = new ALARM_MUSK_OBJECT(f, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
					tDeltaPressureBelow.Checked = (tMusk != null);
					tFridge.Nodes.Add(tDeltaPressureBelow);

					tMusk = null;
					TreeNode tDeltaPressureNan = new TreeNode(lDeltaPressureNan.Text);
					foreach(ALARM_MUSK am in alarmMusks) {
						if(am.Source == ALARM_MUSK.SOURCE.FRIDGE && am.SourceId == f.Id && am.Type == ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_NAN && am.SourceChannel == RECORDING.CHANNEL_DELTAPRESSURE) {
							tMusk = am;
							break;
						}
					}
					allItemsChecked2 &= (tMusk != null);
					newAlarmMusk = new ALARM_MUSK();
					newAlarmMusk.Destination = (item is ALARM_GROUP) ? ALARM_MUSK.DESTINATION.ALARM_GROUP : ALARM_MUSK.DESTINATION.USER_FUNCTION;
					newAlarmMusk.DestinationId = item.Id;
					newAlarmMusk.Type = ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_NAN;
					newAlarmMusk.SourceChannel = RECORDING.CHANNEL_DELTAPRESSURE;
					newAlarmMusk.Source = ALARM_MUSK.SOURCE.FRIDGE;
					newAlarmMusk.SourceId = f.Id;
					tDeltaPressureNan.Tag = new ALARM_MUSK_OBJECT(f, tMusk, (tMusk != null) ? tMusk : newAlarmMusk);
					tDeltaPressureNan.Checked = (tMusk != null);
					tFridge.Nodes.Add(tDeltaPressureNan);

					// The fridge is attached before its Checked value is set, but the subtree is
					// not in tvAlarms yet, so the assignment raises no AfterCheck and leaves the
					// children's states as loaded.
					tBranch.Nodes.Add(tFridge);
					tFridge.Checked = allItemsChecked2;
					allItemsChecked &= allItemsChecked2;
				}
				tFixedItem.Nodes.Add(tBranch);
				tBranch.Checked = allItemsChecked;
			}

			// The root joins tvAlarms only after every Checked value is set, so loading triggers
			// no cascades; Expand then opens parents of checked nodes.
			tvAlarms.Nodes.Add(tFixedItem);
			Expand(tFixedItem);
		}

		/// <summary>
		/// Runs after every box change, including the changes it makes itself on children, so
		/// checking a group node pushes its state down recursively to every leaf beneath it.
		/// </summary>
		private void tvAlarms_AfterCheck(object sender, TreeViewEventArgs e) {
			// The root node has no tag and stops here after a console line, so checking it does
			// not change its children.
			if(e.Node.Tag == null || !(e.Node.Tag is ALARM_MUSK_OBJECT)) {
				Console.WriteLine("WHY?");
				return;
			}
			ALARM_MUSK_OBJECT o = (ALARM_MUSK_OBJECT) e.Node.Tag;
			// Only group nodes lack a fallback mask.
			if(o.uncheckedAlarmMusk == null) {
				//no alarm setting, only traverse the children
				foreach(TreeNode c in e.Node.Nodes) {
					c.Checked = e.Node.Checked;
				}
			} else {
				//alarm setting
				if(e.Node.Checked) {
					//adding
					if(o.checkedAlarmMusk == null) {
						// Reuses the stored mask when the leaf had one, otherwise the new
						// template; re-checking a stored leaf therefore restores its original
						// mask, and GetRemoved no longer lists it.
						o.checkedAlarmMusk = o.uncheckedAlarmMusk;
					}
				} else {
					//removing
					o.checkedAlarmMusk = null;
				}
			}
		}
	}
}
