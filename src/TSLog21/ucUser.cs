/*
 * Edits a single user record. Set loads a USER, its permissions from the Database and the caller's
 * limits into the fields. Check validates the entries and can offer to restore a deleted user with
 * the same login. Get writes the field values back into the same USER object and returns it.
 * Permissions live in one BindingList, which the list box, the add and remove buttons and the
 * Permissions property all share. The signature is held twice, as an Image for display and as raw
 * file bytes in pbSignature.Tag, and Get saves the bytes; Set must run before the other members,
 * which read the state it fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using TSLog21Data;

namespace TSLog21
{
    public partial class ucUser : UserControl
    {
        /// <summary>
        /// Source of permissions, branches, fridges, deleted users and the logged-in user
        /// (data.user) that Check compares levels against.
        /// </summary>
        Database data;
        /// <summary>
        /// Record being edited; Get returns this same instance, and PasswordChange writes the
        /// password into it directly.
        /// </summary>
        USER user;
        /// <summary>
        /// Working permission list loaded in Set and changed in place by the add and remove
        /// buttons.
        /// </summary>
        BindingList<PERMISSION> permissions;
        /// <summary>
        /// Logins the new one must not match; Check compares them case-insensitively.
        /// </summary>
        List<string> usedLogins;
        /// <summary>
        /// Supplies level names and error texts; Get parses the level back through it, so the same
        /// manager must be used throughout.
        /// </summary>
        ResourceManager locRM;

        // *********************************************************************
        // Constructor
        // *********************************************************************
        public ucUser()
        {
            InitializeComponent();
            Init();
        } // public ucUser ()

        /// <summary>
        /// Resets every field and clears the controls, so a reused control shows nothing of a
        /// previous user; exceptions from the controls are swallowed.
        /// </summary>
        void Init()
        {
            data = null;
            user = null;
            permissions = null;
            usedLogins = null;
            locRM = null;
            try
            {
                tbLogin.Text = string.Empty;
                tbFirstName.Text = string.Empty;
                tbLastName.Text = string.Empty;

                pbSignature.Image = null;

                lbPermissions.Items.Clear();
                cbLevel.SelectedIndex = -1;
            }
            catch (Exception) { }
        } // void Init ()

        /// <summary>
        /// A null user is replaced by a new USER, so Check and Get always have an object to work
        /// on.
        /// </summary>
        public void Set(USER user, USER.LEVEL MaxLevel, Database data, ResourceManager locRM, List<string> usedLogins, bool canDisable)
        {
            Init();

            this.locRM = locRM;
            this.user = user;
            this.data = data;
            if (user == null) this.user = new USER();

            if (data != null) permissions = data.Permissions(this.user);

            this.usedLogins = usedLogins;

            // The login can be typed only when the stored login is blank or whitespace, so an
            // existing user's login stays fixed.
            tbLogin.Text = this.user.Login; tbLogin.Enabled = tbLogin.Text.Trim().Equals(string.Empty);
            tbFirstName.Text = this.user.FirstName;
            tbLastName.Text = this.user.LastName;

            if (this.user.Signature != null)
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream(this.user.Signature))
                    {
                        pbSignature.Image = Image.FromStream(ms);
                    }
                }
                catch (Exception) { }
            }
            else
            {
                pbSignature.Image = null;
            }

            pbSignature.Tag = this.user.Signature;

            // USER is always item 0, and each higher level is added up to MaxLevel, relying on
            // LEVEL values rising in this order. For example, MaxLevel WRITER gives USER, READER,
            // CHECKOUT and WRITER. A user level above MaxLevel is not listed, so IndexOf gives -1
            // and nothing is selected.
            cbLevel.Items.Clear();
            cbLevel.Items.Add(USER.String4Level(USER.LEVEL.USER, locRM));
            if (MaxLevel >= USER.LEVEL.READER) cbLevel.Items.Add(USER.String4Level(USER.LEVEL.READER, locRM));
            if (MaxLevel >= USER.LEVEL.CHECKOUT) cbLevel.Items.Add(USER.String4Level(USER.LEVEL.CHECKOUT, locRM));
            if (MaxLevel >= USER.LEVEL.WRITER) cbLevel.Items.Add(USER.String4Level(USER.LEVEL.WRITER, locRM));
            if (MaxLevel >= USER.LEVEL.ADMINISTRATOR) cbLevel.Items.Add(USER.String4Level(USER.LEVEL.ADMINISTRATOR, locRM));
            if (MaxLevel >= USER.LEVEL.SUPERADMINISTRATOR) cbLevel.Items.Add(USER.String4Level(USER.LEVEL.SUPERADMINISTRATOR, locRM));
            cbLevel.SelectedIndex = cbLevel.Items.IndexOf(USER.String4Level(this.user.Level, locRM));
            // The level can be changed only when MaxLevel is above CHECKOUT.
            cbLevel.Enabled = MaxLevel > USER.LEVEL.CHECKOUT;

            cEnabled.Checked = this.user.Enabled;
            cEnabled.Enabled = canDisable;

            // The limited option and its list need MaxLevel ADMINISTRATOR or higher; the box
            // starts checked when the user already has permissions.
            cLimited.Enabled = gbLimited.Enabled = MaxLevel >= USER.LEVEL.ADMINISTRATOR;
            cLimited.Checked = permissions.Count > 0;

            UpdatePermissions();
        } // public void Set (USER user, USER.LEVEL MaxLevel, Database data, ResourceManager locRM, List<string> usedLogins, bool canDisable)

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which is marked with an error
        /// icon on the control concerned; returns true only if every check passes.
        /// </summary>
        public bool Check()
        {
            epError.Clear();

            // Only an exactly empty login is rejected; a login of spaces passes here.
            if (string.Empty.Equals(tbLogin.Text))
            {
                epError.SetError(tbLogin, locRM.GetString("strUserNameNotValid"));
                return false;
            } // if (string.Empty.Equals (tbLogin.Text))

            if (usedLogins != null)
            {
                foreach (string name in usedLogins)
                {
                    // Comparison is case-insensitive: "smith" and "SMITH" count as duplicates.
                    if (tbLogin.Text.ToUpper().Equals(name.ToUpper()))
                    {
                        epError.SetError(tbLogin, locRM.GetString("strUserDuplicated"));
                        return false;
                    }
                }
            }

            USER duser = null;
            foreach (USER deleted in data.DeletedUsers)
            {
                if (deleted.Login.ToUpper().Equals(tbLogin.Text.ToUpper()))
                {
                    duser = deleted;
                    break;
                }
            }
            // A deleted user with this login whose level is above the logged-in user's is refused.
            // Otherwise the user is asked whether to restore them; on yes the deleted flag is
            // cleared, the user is stored, a trace is written and UserUndeleted is raised. Both
            // outcomes return false, so the caller does not save a new user under that login.
            if (duser != null)
            {
                if (duser.Level > data.user.Level)
                {
                    epError.SetError(tbLogin, locRM.GetString("strDeletedUserDuplicated"));
                    return false;
                }
                if (MessageBox.Show(locRM.GetString("strUndeleteDeletedUser"), locRM.GetString("strWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return false;
                
                duser.Deleted = false;
                data.Update(duser, VERSION.VERSIONS.USER_EDIT);
                data.AddTrace(TRACE.ACTION.UNDELETED, "User " + duser.Login + " has been undeleted", "", "");

                OnUserUndeleted(new UserUndeletedEventArgs(duser));
                return false;
            }

            // The password is not a field on this control but is set on the user object through
            // the password dialog, so the error icon goes on the button.
            if (user.Password == null || string.Empty.Equals(user.Password))
            {
                epError.SetError(bPassword, locRM.GetString("strUserPasswordNotValid"));
                return false;
            } // if (user.Password == null || string.Empty.Equals(user.Password))

            if (string.Empty.Equals(tbFirstName.Text))
            {
                epError.SetError(tbFirstName, locRM.GetString("strUserNameNotValid"));
                return false;
            } // if (string.Empty.Equals (tbFirstName.Text))

            if (string.Empty.Equals(tbLastName.Text))
            {
                epError.SetError(tbLastName, locRM.GetString("strUserNameNotValid"));
                return false;
            } // if (string.Empty.Equals (tbLastName.Text))

            if (cbLevel.SelectedIndex <= 0)
            {
                epError.SetError(cbLevel, locRM.GetString("strUserLevelNotValid"));
                return false;
            } // if (cbLevel.SelectedIndex <= 0)

            return true;
        } // public bool Check ()

        /// <summary>
        /// The level is found again from its displayed text via locRM; permissions are not copied
        /// here and are read through the Permissions property.
        /// </summary>
        public USER Get()
        {
            user.Login = tbLogin.Text;
            user.FirstName = tbFirstName.Text;
            user.LastName = tbLastName.Text;
            user.Signature = (byte[])pbSignature.Tag;

            user.Level = USER.Level4String((string)cbLevel.SelectedItem, locRM);
            user.Enabled = cEnabled.Checked;

            return user;
        } // public USER Get ()

        /// <summary>
        /// Clearing the errors removes a stale password icon once the dialog has run.
        /// </summary>
        void bPassword_Click(object sender, EventArgs e)
        {
            new PasswordChange(user).ShowDialog();
            epError.Clear();
        } // void bPassword_Click (object sender, eventargs e)

        // *********************************************************************
        // PROPERTIES
        // *********************************************************************
        public BindingList<PERMISSION> Permissions
        {
            // While the limited box is unchecked, a fresh empty list is returned, but the edited
            // list is kept in case the box is checked again.
            get
            {
                if (!cLimited.Checked)
                {
                    return new BindingList<PERMISSION>();
                }
                else
                {
                    return permissions;
                } // if (!cLimited.Checked)
            } // get
        } // public BindingList<PERMISSION> Permissions

        /// <summary>
        /// Rebuilds the list by testing every branch and fridge pair against the permissions and
        /// shows matches as "branch | fridge"; an empty permission list shows nothing.
        /// </summary>
        void UpdatePermissions()
        {
            lbPermissions.Items.Clear();
            if (data == null || permissions.Count == 0) return;

            foreach (BRANCH branch in data.Branches)
            {
                foreach (FRIDGE fridge in data.Fridges(branch, true))
                {
                    if (user.Permitted(permissions, branch, fridge))
                    {
                        lbPermissions.Items.Add(branch.Name + " | " + fridge.Name);
                    } // if (user.Permitted (permissions, branch, fridge))
                } // foreach (FRIDGE fridge in data.Fridges(branch, true))
            } // foreach (BRANCH branch in data.Branches)
        } // void UpdatePermissions ()

        /// <summary>
        /// Offers every branch and fridge pair not yet listed, then turns each chosen "branch |
        /// fridge" text back into trimmed names and encodes it with user.Login as held in the
        /// object, not the text box. A name containing '|' splits into more than two parts and is
        /// skipped.
        /// </summary>
        void bAdd_Click(object sender, EventArgs e)
        {
            if (data == null) return;

            List<string> available = new List<string>();
            foreach (BRANCH branch in data.Branches)
            {
                foreach (FRIDGE fridge in data.Fridges(branch, true))
                {
                    if (!lbPermissions.Items.Contains(branch.Name + " | " + fridge.Name))
                    {
                        available.Add(branch.Name + " | " + fridge.Name);
                    } // if (!lbPermissions.Items.Contains (branch.Name + " | " + fridge.Name))
                } // foreach (FRIDGE fridge in data.Fridges(branch, true))
            } // foreach (BRANCH branch in data.Branches)

            AddPermission addP = new AddPermission(available);
            if (addP.ShowDialog() != DialogResult.OK) return;

            foreach (string item in addP.Permissions)
            {
                string[] values = item.Split('|');
                if (values.Length == 2)
                {
                    permissions.Add(PERMISSION.Encode(user.Login, values[0].Trim(), values[1].Trim()));
                } // if (values.Length == 2)
            } // foreach (string item in addP.Permissions)

            UpdatePermissions();
        } // void bAdd_Click (object sender, EventArgs e)

        /// <summary>
        /// Only the first selected item is removed, even though the list allows multiple selection;
        /// the split parts are passed to Permitted untrimmed.
        /// </summary>
        void bRemove_Click(object sender, EventArgs e)
        {
            if (lbPermissions.SelectedItem == null) return;

            string item = lbPermissions.SelectedItem.ToString();
            string[] values = item.Split('|');
            if (values.Length != 2) return;

            PERMISSION permission = null;
            foreach (PERMISSION p in permissions)
            {
                if (user.Permitted(p, values[0], values[1]))
                {
                    permission = p;
                    break;
                } // if (user.Permitted (p, values[0], values[1]))
            } // foreach (PERMISSION p in permissions)
            // If no permission matches the item, the list is left unchanged.
            if (permission != null)
            {
                permissions.Remove(permission);
                UpdatePermissions();
            } // if (permission != null)
        } // void bRemove_Click (object sender, EventArgs e)

        /// <summary>
        /// Carries the user that Check restored, so the owner can react to it.
        /// </summary>
        public class UserUndeletedEventArgs : EventArgs
        {
            private USER user;

            public UserUndeletedEventArgs(USER user)
            {
                this.user = user;
            } // public UserUndeletedEventArgs(USER user)

            public USER User
            {
                get
                {
                    return user;
                } // get
            } // public USER User
        } // public class UserUndeletedEventArgs : EventArgs

        public delegate void UserUndeletedHandler(object sender, UserUndeletedEventArgs e);
        public event UserUndeletedHandler UserUndeleted;
        /// <summary>
        /// Raised from Check after a restore, before it returns false.
        /// </summary>
        protected virtual void OnUserUndeleted(UserUndeletedEventArgs e)
        {
            if (UserUndeleted != null) UserUndeleted(this, e);
        }

        /// <summary>
        /// Shared by the menu item, the set button and a double-click on the picture. The image is
        /// shown from the file and its raw bytes are kept in Tag for Get; a file that fails to load
        /// leaves the previous signature in place.
        /// </summary>
        private void tsminSignatureLoadFromFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.CheckFileExists = true;
            of.CheckPathExists = true;
            of.DefaultExt = "png";
            of.Filter = "PNG Files (*.png)|*.png|JPEG Files (*.jpeg)|*.jpeg|JPG Files (*.jpg)|*.jpg";
            of.FilterIndex = 0;
            of.Multiselect = false;
            of.RestoreDirectory = true;
            if (of.ShowDialog() != DialogResult.OK) return;

            try
            {
                pbSignature.Image = Image.FromFile(of.FileName);
                pbSignature.Tag = File.ReadAllBytes(of.FileName);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Clears both the display and Tag, so Get stores a null signature.
        /// </summary>
        private void tsmiSignatureClear_Click(object sender, EventArgs e)
        {
            pbSignature.Image = null;
            pbSignature.Tag = null;
        }

        /// <summary>
        /// Also handles drags over the whole control. It accepts exactly one file whose extension,
        /// ignoring case, is .png, .bmp, .jpg or .jpeg; for example, "SIG.PNG" is copied and two
        /// files are refused.
        /// </summary>
        private void pbSignature_DragEnter(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                string[] Files = null;
                Files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (Files.Length != 1)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                } // if (Files.Length != 1)

                bool condition = false;
                condition |= Path.GetExtension(Files[0]).ToLower().Equals(".png");
                condition |= Path.GetExtension(Files[0]).ToLower().Equals(".bmp");
                condition |= Path.GetExtension(Files[0]).ToLower().Equals(".jpg");
                condition |= Path.GetExtension(Files[0]).ToLower().Equals(".jpeg");
                if (!condition)
                {
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        /// <summary>
        /// Checks the file count again, then loads the file as the file dialog does, with failures
        /// ignored.
        /// </summary>
        private void pbSignature_DragDrop(object sender, DragEventArgs e)
        {
            string[] Files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (Files == null || Files.Length != 1) return;

            try
            {
                pbSignature.Image = Image.FromFile(Files[0]);
                pbSignature.Tag = File.ReadAllBytes(Files[0]);
            }
            catch (Exception) { }
        }
    } // public class ucUser : UserControl
} // namespace TSLog21
