/*
 * Applies visibility states to a tree of items of type T. It loads saved states onto the items,
 * switches them into a design mode where a separate preview state is edited, and turns the preview
 * back into the real state on leaving. All item access goes through ICtrlF12Manager, whose
 * GetInitialCollection and GetChildren define the tree walked recursively; the load, save and mode
 * walks treat items implementing IOntwerpbaar as leaves. Without Init, HelperFunctions stays null,
 * so config lookup falls back to the name of Represents and items get no GUID ids. The
 * ChangesTracker is shared with the manager and is read back by SetOriginalState to restore
 * states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pelvirel.CtrlF12
{
    public class CtrlF12Handler<T>
    {
        private ICtrlF12Manager<T> Manager;
        private ICtrlF12Suppressor<T> Suppressor;
        private ICtrlF12LeaveButton<T> LeaveButton;
        private CtrlF12ParentFunctions HelperFunctions;

        /// <summary>
        /// Guards the one-time part of Init; later Init calls only refresh HelperFunctions and
        /// Represents.
        /// </summary>
        private bool Initialized = false;
        /// <summary>
        /// True until the first LoadConfig; a missing config on that first call leaves items as
        /// they are instead of restoring original states.
        /// </summary>
        private bool FirstLoad = true;
        /// <summary>
        /// Set by ForceManagerInit, so Init, DesignMode and SuspendControls skip Manager.Init once
        /// it has run.
        /// </summary>
        private bool ManagerInitialized = false;

        /// <summary>
        /// The same instance is handed to the manager in Init; NormalMode clears its Changed flag
        /// and SetOriginalState consumes its OriginalState entries.
        /// </summary>
        private CtrlF12ChangesTracker<T> ChangesTracker = new CtrlF12ChangesTracker<T>();

        private Control? Represents;
        /// <summary>
        /// Reported by HasConfigFile; starts true, is cleared when LoadConfig finds no entry, when
        /// original states are restored or when a legacy reader is set up, and is set again by a
        /// found config, a legacy load or SaveConfig.
        /// </summary>
        private bool hasConfig = true;

        private CtrlF12LegacyReader<T> LegacyReader;
        private bool SaveGlobally;

        public CtrlF12Handler(ICtrlF12Manager<T> manager, ICtrlF12Suppressor<T> suppressor, ICtrlF12LeaveButton<T> leaveButton, bool saveGlobally=false)
        {
            Manager = manager;
            Suppressor = suppressor;
            LeaveButton = leaveButton;
            SaveGlobally = saveGlobally;
        }

        /// <summary>
        /// Public so an owner can initialize the manager before Init; the flag then stops Init from
        /// doing it a second time.
        /// </summary>
        public void ForceManagerInit()
        {
            Manager.Init();
            ManagerInitialized = true;
        }

        public void Init(Control? represents, CtrlF12ParentFunctions helperFunctions)
        {
            HelperFunctions = helperFunctions;
            Represents = represents;
            if (!Initialized)
            {
                Manager.ChangesTracker = ChangesTracker;
                if (!ManagerInitialized)
                    ForceManagerInit();
                LeaveButton.Init(HelperFunctions);
                Initialized = true;
            }
        }

        public void SetupLegacy(CtrlF12LegacyReader<T> legacyReader)
        {
            LegacyReader = legacyReader;
            // hasConfig stays false until the reader calls back with a legacy load.
            hasConfig = false;
            LegacyReader.Init(LoadLegacyState, LoadOriginalState);
        }

        public void LoadConfig(Dictionary<string, XMLContainer> configs)
        {
            // The GUID of Represents is tried first, then its Name; when neither has an entry,
            // config is null.
            var config = configs.GetValueOrDefault(HelperFunctions?.GetGuid(Represents) ?? "")
                ?? configs.GetValueOrDefault(Represents?.Name ?? "")
                ;

            if (config == null)
            {
                hasConfig = false;
                // On the first load nothing has been applied yet, so there is nothing to restore;
                // on later loads a config that is no longer present returns items to their
                // recorded original states.
                if (!FirstLoad)
                    LoadOriginalState();
            } else
            {
                hasConfig = true;
                // Duplicate IDs keep the first entry's state; for example two entries with ID
                // "btnSave", marked Shown and then Hidden, yield Shown.
                var states = config.Controls
                    .GroupBy(i => i.ID)
                    .ToDictionary(i => i.Key, i => i.First().State);
                // Items absent from the config come back Undefined from GetItemState and end up
                // Hidden through SetStateIfDefined.
                foreach (var item in Manager.GetInitialCollection())
                    LoadItem(item, i => GetItemState(i, states));
            }
            FirstLoad = false;
        }

        private void LoadOriginalState()
        {
            var collection = Manager.GetInitialCollection();
            if (collection == null)
                return;
            foreach (var item in collection)
            {
                SetOriginalState(item);
            }
            hasConfig = false;
        }

        private void LoadLegacyState(bool shouldLoad)
        {
            // Callback for the legacy reader; passing false leaves both the items and hasConfig
            // untouched.
            if (!shouldLoad)
                return;
            foreach (var item in Manager.GetInitialCollection())
                LoadItem(item, LegacyReader.GetLegacyState);
            hasConfig = true;
        }
        
        /// <summary>
        /// Applies the legacy state to the item first, then to its children unless the item is
        /// IOntwerpbaar.
        /// </summary>
        private void LoadLegacyState(T item)
        {
            SetStateIfDefined(item, LegacyReader.GetLegacyState(item));

            if (item is IOntwerpbaar)
                return;

            foreach (var it in Manager.GetChildren(item))
                LoadLegacyState(it);
        }

        /// <summary>
        /// Walks post-order: children are loaded before their container because the container's
        /// state may be derived from theirs when the manager does not save containers.
        /// </summary>
        private void LoadItem(T item, Func<T, CtrlF12State> getState)
        {
            var children = Manager.GetChildren(item);

            // An IOntwerpbaar item is treated as a leaf even when it has children, so it takes its
            // own stored state and its children are not visited.
            if (children.Count() > 0 && item is not IOntwerpbaar)
            {
                foreach (var child in children)
                    LoadItem(child, getState);

                var state = CtrlF12State.Hidden;
                if (Manager.SaveContainers())
                    state = getState(item);
                else if (children.Any(c => Manager.GetState(c) != CtrlF12State.Hidden)) {
                    if (children.All(c => Manager.GetState(c) == CtrlF12State.ReadOnly || Manager.GetState(c) == CtrlF12State.Hidden))
                        state = CtrlF12State.ReadOnly;
                    else
                        state = CtrlF12State.Shown;
                }
                SetStateIfDefined(item, state);
            } else
                SetStateIfDefined(item, getState(item));
        }

        private void SetStateIfDefined(T item, CtrlF12State state)
        {
            // Undefined means no stored state, which maps to Hidden, so items missing from the
            // config are hidden.
            if (state == CtrlF12State.Undefined)
                state = CtrlF12State.Hidden;
            // Runs before SetState so that the tracking update receives the state the item had
            // before the change.
            ICtrlF12Manager<T>.ItemStateTrackingUpdate(Manager, item, Manager.GetState(item), state);
            Manager.SetState(item, state);
        }

        private CtrlF12State GetItemState(T item, Dictionary<string, XMLState> items)
        {
            var state = CtrlF12State.Undefined;
            // Every id is checked and a later hit overwrites an earlier one, so a GUID match beats
            // a config-ID match; with neither, the result stays Undefined.
            foreach (var id in GetIds(item))
                if (items.ContainsKey(id))
                    state = FromXMLState(items[id]);
            return state;
        }

        private CtrlF12State FromXMLState(XMLState state)
        {
            switch (state)
            {
                case XMLState.Hidden:
                    return CtrlF12State.Hidden;
                case XMLState.ReadOnly:
                    return CtrlF12State.ReadOnly;
                case XMLState.Shown:
                    return CtrlF12State.Shown;
                default:
                    // Any XMLState other than the three mapped values throws and aborts the load.
                    throw new Exception("Invalid state");
            }
        }

        private IEnumerable<string> GetIds(T item)
        {
            //For backwards compatibility reasons
            yield return Manager.GetConfigID(item);

            var guid = GetUniqueID(item);
            if (!string.IsNullOrEmpty(guid))
                yield return guid;
        }

        private string GetUniqueID(T item)
        {
            // Only a Component can have a GUID, and only when HelperFunctions is set; otherwise
            // the empty result makes callers fall back to the config ID.
            if (item is Component cmp && HelperFunctions != null)
                return HelperFunctions.GetGuid(cmp);
            return string.Empty;
        }

        public (string, XMLContainer) SaveConfig()
        {
            // A save counts as having a config, so HasConfigFile reports true from here until a
            // later load clears it.
            hasConfig = true;
            var items = new List<XMLItem>();
            foreach (var item in Manager.GetInitialCollection())
                 SaveItems(item, items);
            // The name is empty unless SaveGlobally is set; the container is keyed by the GUID of
            // Represents, or by its Name when that GUID is blank.
            return (GetConfigName(), new XMLContainer(this.GetGUID(), items));
        }

        private string GetGUID()
        {
            string guid = HelperFunctions?.GetGuid(Represents) ?? "";
            if (string.IsNullOrWhiteSpace(guid))
                guid = Represents?.Name ?? "";
            return guid;
        }

        public string GetConfigName()
        {
            string guid = string.Empty;
            if (SaveGlobally)
                guid = GetGUID();
            return guid;
        }

        /// <summary>
        /// Mirrors the walk in LoadItem so that the saved items are the ones loaded; containers are
        /// written only when the manager saves containers, because otherwise their state is derived
        /// from their children on load.
        /// </summary>
        private void SaveItems(T item, List<XMLItem> config)
        {
            var children = Manager.GetChildren(item);
            if (children.Count() > 0 && item is not IOntwerpbaar)
            {
                foreach (var child in children)
                    SaveItems(child, config);

                if (Manager.SaveContainers())
                    SaveItem(item, config);
            } else
                SaveItem(item, config);
        }

        private void SaveItem(T item, List<XMLItem> config)
        {
            // Items with no preview state, and the leave button itself, are left out of the file.
            if (Manager.GetPreviewState(item) == CtrlF12State.Undefined ||
                LeaveButton.IsLeaveButton(item))
                return;
            // The GUID is written in preference to the config ID; loading accepts either, so files
            // keyed by config ID still load.
            var guid = GetUniqueID(item);
            if (string.IsNullOrEmpty(guid))
                guid = Manager.GetConfigID(item);

            config.Add(new XMLItem(guid, ToXMLState(Manager.GetPreviewState(item))));
        }

        private XMLState ToXMLState(CtrlF12State state)
        {
            switch (state)
            {
                case CtrlF12State.Hidden:
                    return XMLState.Hidden;
                case CtrlF12State.ReadOnly:
                    return XMLState.ReadOnly;
                case CtrlF12State.Shown:
                    return XMLState.Shown;
                default:
                    // SaveItem filters out Undefined beforehand, so only an unmapped value reaches
                    // this throw.
                    throw new Exception("Invalid state");
            }
        }

        public void DesignMode()
        {
            // Controls are suppressed and the manager initialized before each item's design hook
            // runs and its preview is seeded; the leave button is added last, once every item is
            // in design mode.
            SuspendControls();
            Manager.OnDesignMode();
            if (!ManagerInitialized)
            {
                ForceManagerInit();
            }
            foreach (var item in Manager.GetInitialCollection())
                SetDesignMode(item);
            LeaveButton.Add();
        }

        private void SetDesignMode(T item)
        {
            Manager.OnDesignMode(item);
            // Seeding the preview from the live state makes editing start from the current
            // visibility.
            Manager.SetPreviewState(item, Manager.GetState(item));
            if (item is IOntwerpbaar)
                return;
            foreach (var it in Manager.GetChildren(item))
                SetDesignMode(it);
        }

        public void NormalMode()
        {
            // Reverses DesignMode: the leave button goes first, then suppression is lifted. After
            // that, each item's edited preview becomes its real state. The Changed flag is reset
            // at the end, so HasChanges only reports changes made since this call.
            LeaveButton.Remove();
            ReleaseSuspendedControls();
            Manager.OnNormalMode();            
            foreach (var item in Manager.GetInitialCollection())
                SetNormalMode(item);
            ChangesTracker.Changed = false;
        }

        private void SetOriginalState(T item)
        {
            var originalState = ChangesTracker.OriginalState;
            if (originalState.ContainsKey(item))
            {
                Manager.SetState(item, originalState[item]);
                // Each restored entry is removed, so a second restore does not apply it again.
                originalState.Remove(item);
            }
            if (item is IOntwerpbaar)
                return;
            foreach (var it in Manager.GetChildren(item))
                SetOriginalState(it);
        }

        public bool HasChanges() => ChangesTracker.Changed;
        public bool HasConfigFile() => hasConfig;

        private void SetNormalMode(T item)
        {
            Manager.OnNormalMode(item);
            // The preview state chosen in design mode becomes the live state here.
            Manager.SetState(item, Manager.GetPreviewState(item));
            if (item is IOntwerpbaar)
                return;
            foreach (var itm in Manager.GetChildren(item))
                SetNormalMode(itm);
        }

        private void SuspendControls()
        {
            if (!ManagerInitialized)
                ForceManagerInit();
            foreach (var item in Manager.GetInitialCollection())
                SuspendItem(item);
        }

        /// <summary>
        /// Suppresses children before their parent; IOntwerpbaar items are neither suppressed nor
        /// descended into.
        /// </summary>
        private void SuspendItem(T item)
        {
            if (item is IOntwerpbaar)
                return;
            foreach (var child in Manager.GetChildren(item))
                SuspendItem(child);
            Suppressor.Suppress(item);
        }

        private void ReleaseSuspendedControls()
        {
            Suppressor.UnsupressAll();
        }

        public void HideAll()
        {
            foreach (var item in Manager.GetInitialCollection())
                Hide(item);
        }

        private void Hide(T item)
        {
            Manager.SetState(item, CtrlF12State.Hidden);
            // Unlike the other walks, this one also descends below IOntwerpbaar items.
            foreach(var child in Manager.GetChildren(item))
                Hide(child);
        }
    }
}
