/*
 * View model for an installer page that collects SQL Server connection settings (server,
 * authentication mode, credentials, database) and passes them to the bundle. The constructor seeds
 * one shared SqlConnectionStringBuilder from bundle variables, either by parsing a stored
 * connection string or, if there is none, from separate server, instance, security, user, password
 * and database variables. Property setters recompute button enabled states. The commands browse
 * servers, test the connection and create the database. Every operation that connects first
 * rebuilds the builder from the page's properties through SetCredentials. Only a successful test
 * or database creation writes the settings back to the bundle variables, in either SqlClient or
 * OLE DB form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.Base.MVVM;
using Pelreria.VisualInstaller.Utilities;
using MessageBox = Pelreria.Base.UI.MessageBox;

namespace Pelreria.VisualInstaller
{
	/// <summary>
	/// Installer wizard page for choosing and verifying a SQL Server connection; the same
	/// TestConnection path serves the interactive, passive and silent modes.
	/// </summary>
	public class SqlServerConnectionPageViewModel : PageViewModelBase
	{
        #region Texts

        public string Title { get { return GetValue(() => Title); } set { SetValue(() => Title, value); } }
        public string ServerNameText { get { return GetValue(() => ServerNameText); } set { SetValue(() => ServerNameText, value); } }
        public string RefreshText { get { return GetValue(() => RefreshText); } set { SetValue(() => RefreshText, value); } }
        public string UseWindowsAuthenticationText { get { return GetValue(() => UseWindowsAuthenticationText); } set { SetValue(() => UseWindowsAuthenticationText, value); } }
        public string UseSQLAuthenticationText { get { return GetValue(() => UseSQLAuthenticationText); } set { SetValue(() => UseSQLAuthenticationText, value); } }
        public string UsernameText { get { return GetValue(() => UsernameText); } set { SetValue(() => UsernameText, value); } }
        public string PasswordText { get { return GetValue(() => PasswordText); } set { SetValue(() => PasswordText, value); } }
        public string ButtonCancelText { get { return GetValue(() => ButtonCancelText); } set { SetValue(() => ButtonCancelText, value); } }
        public string ButtonPreviousText { get { return GetValue(() => ButtonPreviousText); } set { SetValue(() => ButtonPreviousText, value); } }
        public string SelectEnterDatabaseText { get { return GetValue(() => SelectEnterDatabaseText); } set { SetValue(() => SelectEnterDatabaseText, value); } }
        public string TestConnectionText { get { return GetValue(() => TestConnectionText); } set { SetValue(() => TestConnectionText, value); } }
        public string CreateDatabaseText { get { return GetValue(() => CreateDatabaseText); } set { SetValue(() => CreateDatabaseText, value); } }

        #endregion

        /// <summary>
        /// Shared connection state for the whole page. It is created in
        /// ReadSqlConnectionDataFromEngine, overwritten field by field in SetCredentials before
        /// each connection, and read by SaveConnectionDataToEngine when settings are written back.
        /// ValidateServerName also writes its DataSource.
        /// </summary>
        SqlConnectionStringBuilder _connectionStringBuilder;

	    /// <summary>
	    /// The typed or selected server, as "server" or "server\instance".
	    /// </summary>
	    public string ServerName
	    {
	        get { return GetValue(() => ServerName); }
	        set
	        {
	            // Every change re-runs ValidateServerName, which first disables Next and Create
	            // Database and then decides again whether the name has a usable "server\instance"
	            // form.
	            SetValue(() => ServerName, value);
                ValidateServerName();
	        }
	    }

	    public string UserName
	    {
            get { return GetValue(() => UserName); }
	        set
	        {
	            // A change recomputes the Test Connection and Create Database enabled states; in
	            // SQL authentication mode the user name is required.
	            SetValue(() => UserName, value);
                DetermineEnabledStates();
	        }
	    }

	    public string Password
	    {
            get { return GetValue(() => Password); }
            set
            {
                // A change recomputes the button states. The password itself is never required, so
                // an empty password still counts as complete input.
                SetValue(() => Password, value);
                DetermineEnabledStates();
            }
	    }

	    public string DatabaseName
	    {
            get { return GetValue(() => DatabaseName); }
            set
            {
                // A change recomputes the button states. Create Database needs a name, and
                // TestConnection uses it as the initial catalog.
                SetValue(() => DatabaseName, value);
                DetermineEnabledStates();
            }
	    }

	    /// <summary>
	    /// Database names found on the server by UpdateDatabaseEntries. It is set to null when the
	    /// listing or the server search fails.
	    /// </summary>
	    public CollectionView DatabaseNameEntries
	    {
            get { return GetValue(() => DatabaseNameEntries); }
            set { SetValue(() => DatabaseNameEntries, value); }
	    }

        /// <summary>
        /// Servers found by FindSqlServers as "server" or "server\instance" entries. It is null
        /// after a failed search.
        /// </summary>
        public CollectionView ServerNameEntries
        {
            get { return GetValue(() => ServerNameEntries); }
            set { SetValue(() => ServerNameEntries, value); }
        }

	    public bool UserNameEnabled
	    {
            get { return GetValue(() => UserNameEnabled); }
            set { SetValue(() => UserNameEnabled, value); }
        }

        public bool PasswordEnabled
        {
            get { return GetValue(() => PasswordEnabled); }
            set { SetValue(() => PasswordEnabled, value); }
        }

        public Visibility ShowDatabaseSelection
        {
            get { return GetValue(() => ShowDatabaseSelection); }
            set { SetValue(() => ShowDatabaseSelection, value); }
        }

        /// <summary>
        /// A plain flag with no side effects; the SQL flag below drives the credential fields and
        /// button states.
        /// </summary>
        public bool AuthentifiactionWindowsChecked
        {
            get { return GetValue(() => AuthentifiactionWindowsChecked); }
            set { SetValue(() => AuthentifiactionWindowsChecked, value); }
        }

        /// <summary>
        /// Switching to SQL authentication enables the credential fields and recomputes the
        /// buttons. Switching away clears both credentials, and their setters recompute the
        /// buttons, so Windows authentication never keeps a stale user name or password.
        /// </summary>
        public bool AuthentifiactionSqlChecked
        {
            get { return GetValue(() => AuthentifiactionSqlChecked); }
            set
            {
                SetValue(() => AuthentifiactionSqlChecked, value);
                if (AuthentifiactionSqlChecked)
                {
                    UserNameEnabled = true;
                    PasswordEnabled = true;
                    DetermineEnabledStates();
                }
                else
                {
                    UserNameEnabled = false;
                    PasswordEnabled = false;
                    UserName = string.Empty;
                    Password = string.Empty;
                }
            }
        }

        public bool TestConnectionButtonEnabled
        {
            get { return GetValue(() => TestConnectionButtonEnabled); }
            set { SetValue(() => TestConnectionButtonEnabled, value); }
        }

        public bool NextButtonEnabled
        {
            get { return GetValue(() => NextButtonEnabled); }
            set { SetValue(() => NextButtonEnabled, value); }
        }

        public Visibility CreateDatabaseVisibility
        {
            get { return GetValue(() => CreateDatabaseVisibility); }
            set { SetValue(() => CreateDatabaseVisibility, value); }
        }

        public bool CreateDatabaseButtonEnabled
        {
            get { return GetValue(() => CreateDatabaseButtonEnabled); }
            set { SetValue(() => CreateDatabaseButtonEnabled, value); }
        }

        #region Constructor

        /// <summary>
        /// The order matters. ReadSqlConnectionDataFromEngine must run before the builder is read
        /// below, and the authentication flags are set before UserName and Password so that those
        /// values are not cleared afterwards.
        /// </summary>
        public SqlServerConnectionPageViewModel(MainWindowViewModel mainViewModel) : base(mainViewModel)
        {
            Title = LocalizationReader.GetString("SqlServerPage_Title");
            ServerNameText = LocalizationReader.GetString("SqlServerPage_ServerName");
            RefreshText = LocalizationReader.GetString("SqlServerPage_Refresh");
            UseWindowsAuthenticationText = LocalizationReader.GetString("SqlServerPage_UseWindowsAuthentication");
            UseSQLAuthenticationText = LocalizationReader.GetString("SqlServerPage_UseSQLAuthentication");
            UsernameText = LocalizationReader.GetString("SqlServerPage_Username");
            PasswordText = LocalizationReader.GetString("SqlServerPage_Password");
            ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
            ButtonPreviousText = LocalizationReader.GetString("Button_Previous");
            SelectEnterDatabaseText = LocalizationReader.GetString("SqlServerPage_SelectEnterDatabase");
            TestConnectionText = LocalizationReader.GetString("SqlServerPage_TestConnection");
            CreateDatabaseText = LocalizationReader.GetString("SqlServerPage_CreateDatabase");


            // Provisional default; the branch below replaces it with the setting from the seeded
            // builder.
            AuthentifiactionWindowsChecked = true;
            CreateDatabaseVisibility = Visibility.Collapsed;
            // The database picker appears only when the configuration asks for a database. Create
            // Database additionally requires its own flag, so CreateDatabase alone never shows it.
            if (Model.Configuration.UI.Pages.SqlServerConnection.QueryDatabase)
            {
                ShowDatabaseSelection = Visibility.Visible;
                if (Model.Configuration.UI.Pages.SqlServerConnection.CreateDatabase)
                {
                    CreateDatabaseVisibility = Visibility.Visible;
                }
            }
            else
            {
                ShowDatabaseSelection = Visibility.Collapsed;
            }

            // Fills _connectionStringBuilder and, through the ServerName setter, runs server
            // validation on the stored data source.
            ReadSqlConnectionDataFromEngine();

            // Start with an empty list so the server list is bound to a non-null view until the
            // user refreshes it.
            IList<SqlServerConnectionPageViewModelServerEntry> serverList = new List<SqlServerConnectionPageViewModelServerEntry>();
            ServerNameEntries = new CollectionView(serverList);


            // The stored connection string decides the authentication mode; a missing or
            // unparsable string falls back to Windows authentication in the reader.
            if (_connectionStringBuilder.IntegratedSecurity)
            {
                AuthentifiactionWindowsChecked = true;
                AuthentifiactionSqlChecked = false;
            }
            else
            {
                // The SQL flag is set first because enabling it turns on the credential fields;
                // the stored user and password are then copied in.
                AuthentifiactionWindowsChecked = false;
                AuthentifiactionSqlChecked = true;
                UserName = _connectionStringBuilder.UserID;
                Password = _connectionStringBuilder.Password;
            }

            // Preselects the stored database; the setter recomputes the button states with the
            // credentials already in place.
            DatabaseName = _connectionStringBuilder.InitialCatalog;

            IList<SqlServerConnectionPageViewModelDatabaseEntry> dbList = new List<SqlServerConnectionPageViewModelDatabaseEntry>();
            DatabaseNameEntries = new CollectionView(dbList);
        }

        /// <summary>
        /// Chains to the main constructor with a null main view model.
        /// </summary>
        public SqlServerConnectionPageViewModel() : this(null)
        {
        }


        #region TestConnectionCommand

        /// <summary>
        /// A new RelayCommand is built on every read. Its can-execute always returns true, so the
        /// button's availability comes from TestConnectionButtonEnabled, not from the command.
        /// </summary>
        public ICommand TestConnectionCommand
        {
            get
            {
                // TestConnection runs with its default displayErrors, so dialogs are shown for
                // both success and failure.
                return new RelayCommand(
                        param => TestConnection()
                        ,
                        param => true);
            }
        }

        #endregion

        #region RefreshServersCommand

        /// <summary>
        /// Starts a network search for SQL Server instances; this can take several seconds while
        /// the wait cursor is shown.
        /// </summary>
        public ICommand RefreshServersCommand
        {
            get
            {
                return new RelayCommand(
                        param => FindSqlServers()
                        ,
                        param => true);
            }
        }
        #endregion

        #region CreateDatabaseCommand

        /// <summary>
        /// Asks for confirmation and then creates DatabaseName on the current server with the
        /// current credentials.
        /// </summary>
        public ICommand CreateDatabaseCommand
        {
            get
            {
                return new RelayCommand(
                        param => CreateDatabase()
                        ,
                        param => true);
            }
        }

        #endregion

        #endregion

        #region Service

        /// <summary>
        /// Rebuilds ServerNameEntries from SqlDataSourceEnumerator, which returns one row per
        /// visible instance with ServerName and InstanceName columns. The previous cursor is saved
        /// and restored after the try/catch, so it comes back whether the search succeeds or fails.
        /// </summary>
        public void FindSqlServers()
        {
            Cursor tempCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;

            try
            {
                using (DataTable dataSources = SqlDataSourceEnumerator.Instance.GetDataSources())
                {
                    IList<SqlServerConnectionPageViewModelServerEntry> serverList = new List<SqlServerConnectionPageViewModelServerEntry>();

                    foreach (DataRow row in dataSources.Rows)
                    {
                        string serverName, instanceName;
                        // An empty InstanceName marks a default instance. For example, ServerName
                        // "DBHOST" with InstanceName "SQLEXPRESS" gives "DBHOST\SQLEXPRESS", while
                        // an empty instance gives just "DBHOST".
                        instanceName = row["InstanceName"].ToString();
                        if (!string.IsNullOrEmpty(instanceName))
                        {
                            serverName = row["ServerName"].ToString() + "\\" + row["InstanceName"].ToString();
                        }
                        else
                        {
                            serverName = row["ServerName"].ToString();
                        }

                        serverList.Add(new SqlServerConnectionPageViewModelServerEntry(serverName));
                    }

                    ServerNameEntries = new CollectionView(serverList);
                }
            }
            catch (Exception)
            {
                // Any failure clears both lists, including database names that belonged to a
                // previously chosen server.
                DatabaseNameEntries = null;
                ServerNameEntries = null;
            }

            Mouse.OverrideCursor = tempCursor;
        }

        /// <summary>
        /// Lists the user databases on ServerName with the current credentials. Without a server
        /// name it only shows a prompt. On failure it clears DatabaseName and the list and shows
        /// the exception message.
        /// </summary>
        public void UpdateDatabaseEntries()
        {
            if (string.IsNullOrEmpty(ServerName))
            {
                MessageBox.Show(LocalizationReader.GetString("SqlServerPage_EnterServerName"), LocalizationReader.GetString("SqlServerPage_Title"), MainWindowViewModel.Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor);
                return;
            }

            Cursor tempCursor = Mouse.OverrideCursor;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                // The builder is reset from the page's properties. The catalog is left empty so
                // the login connects to its default database, which lets the listing work before
                // the target database exists.
                SetCredentials();
                _connectionStringBuilder.InitialCatalog = string.Empty;
                SqlConnection connection;
                connection = new SqlConnection(_connectionStringBuilder.ConnectionString);
                connection.Open();

                IList<SqlServerConnectionPageViewModelDatabaseEntry> databaseList = new List<SqlServerConnectionPageViewModelDatabaseEntry>();

                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // The four system databases are filtered out, so only user databases can be
                    // picked.
                    command.CommandText = "SELECT name FROM master..sysdatabases WHERE name not in ('master','model','msdb','tempdb')";

                    using (SqlDataReader sqlReader = command.ExecuteReader())
                    {
                        while (sqlReader.Read())
                        {
                            // Column 0 is the single selected "name" column.
                            databaseList.Add(new SqlServerConnectionPageViewModelDatabaseEntry(sqlReader.GetString(0)));
                        }
                    }
                }

                // Replacing the view, rather than editing the old list, is what notifies the bound
                // list of the new entries.
                DatabaseNameEntries = new CollectionView(databaseList);
                connection.Close();

                Mouse.OverrideCursor = tempCursor;
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = tempCursor;
                // Clearing the selection on failure keeps a name from the old server from being
                // reused against a server that could not be read.
                DatabaseName = string.Empty;
                MessageBox.Show(ex.Message, "SQL Server Connection", MainWindowViewModel.Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources);
                DatabaseNameEntries = null;
            }
        }

        /// <summary>
        /// In passive mode the connection is still tested with dialogs shown, and the result
        /// decides whether the page may proceed.
        /// </summary>
        public override bool OnPassiveMode()
        {
            if(TestConnection(true))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Silent mode tests without any dialogs. A failed connection is logged and cancels the
        /// whole installation through RequestCancel before false is returned.
        /// </summary>
        public override bool OnSilentMode()
        {
            bool connectionOk = TestConnection(false);
            if (!connectionOk)
            {
                Model.Logger.Log("SqlConnectionPage: Silentmode: could not connect to database, canceling installation", LogType.Error);
                MainWindowViewModel.RequestCancel(false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rewrites the shared builder from the page's current properties. It resets every field so
        /// values from a previous mode or attempt cannot leak. For Windows authentication the
        /// result is IntegratedSecurity true with empty user and password; for SQL authentication
        /// it is false with UserName and Password. The catalog is always emptied, so callers set
        /// InitialCatalog afterwards as needed.
        /// </summary>
        private void SetCredentials()
        {
            _connectionStringBuilder.DataSource = ServerName;
            _connectionStringBuilder.IntegratedSecurity = true;
            _connectionStringBuilder.UserID = "";
            _connectionStringBuilder.Password = "";
            _connectionStringBuilder.InitialCatalog = "";

            if (AuthentifiactionSqlChecked)
            {
                _connectionStringBuilder.IntegratedSecurity = false;
                _connectionStringBuilder.UserID = UserName;
                _connectionStringBuilder.Password = Password;
            }
        }

        /// <summary>
        /// Opens and closes one connection to check the settings. On success it writes them to the
        /// bundle and may enable Next. A missing server name and any connection exception both
        /// return false. displayErrors controls all dialogs, including the success message, while
        /// logging always happens.
        /// </summary>
        private bool TestConnection(bool displayErrors = true)
        {
            Model.Logger.Log("SqlConnectionPage: TestConnection");

            // With no database name the connection is still opened, against the server's default
            // catalog.
            if (string.IsNullOrEmpty(DatabaseName))
            {
                Model.Logger.Log("SqlConnectionPage: database name is empty", LogType.Warning);
            }

            // The server is the only input checked before connecting; a blank name fails at once
            // without touching the builder.
            if (string.IsNullOrEmpty(ServerName))
            {
                Model.Logger.Log("SqlConnectionPage: server name is empty", LogType.Warning);

                if (displayErrors)
                    MessageBox.Show(LocalizationReader.GetString("SqlServerPage_EnterServerName"), LocalizationReader.GetString("SqlServerPage_Title"),
                                    MainWindowViewModel.Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources);
                return false;
            }

            Cursor tempCursor = Mouse.OverrideCursor;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                SetCredentials();
                // With SQL authentication and an empty DatabaseName, the login's default database
                // is used.
                _connectionStringBuilder.InitialCatalog = DatabaseName;
                SqlConnection connection;
                connection = new SqlConnection(_connectionStringBuilder.ConnectionString);
                connection.Open();
                connection.Close();
                // Saving follows Open, so the bundle receives only settings that just connected
                // successfully; a failed Open jumps to the catch and nothing is written.
                SaveConnectionDataToEngine();

                Mouse.OverrideCursor = tempCursor;
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = tempCursor;
                Model.Logger.Log("SqlConnectionPage: " + ex.Message, LogType.Error);

                if(displayErrors)
                {
                    MessageBox.Show(ex.Message, LocalizationReader.GetString("SqlServerPage_Title"),
                                    MainWindowViewModel.Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources);
                }
                // A failure leaves NextButtonEnabled unchanged, so a value set earlier, for
                // example by ValidateServerName, stays in effect.
                return false;
            }

            Model.Logger.Log("SqlConnectionPage: connection established");
            if(displayErrors)
            {
                MessageBox.Show(LocalizationReader.GetString("SqlServerPage_Connectionestablished"), LocalizationReader.GetString("SqlServerPage_Title"),
                                MainWindowViewModel.Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources);
            }

            // When a database must be chosen, a successful test without a database name does not
            // unlock Next. Without database selection, any successful connection does.
            if (Model.Configuration.UI.Pages.SqlServerConnection.QueryDatabase)
            {
                if (!String.IsNullOrEmpty(DatabaseName))
                    NextButtonEnabled = true;
            }
            else
            {
                NextButtonEnabled = true;
            }
            return true;
        }

        /// <summary>
        /// Creates DatabaseName after a Yes/No confirmation. It connects without an initial
        /// catalog, because the database does not exist yet, then stores the new name in the
        /// builder, saves to the bundle and enables Next. Any exception, including the server
        /// refusing the command, is logged and shown, and the cursor is restored on both paths.
        /// </summary>
        private void CreateDatabase()
        {
            Model.Logger.Log("SqlConnectionPage: CreateDatabase");

            var cursor = Mouse.OverrideCursor;

            try
            {
                var res = MessageBox.Show(string.Format(LocalizationReader.GetString("SqlServerPage_CreateDatabaseQuestion"), DatabaseName),
                                          LocalizationReader.GetString("SqlServerPage_CreateDatabaseTitle"),
                                          Base.UI.MessageBoxButtons.YesNo,
                                          MainWindowViewModel.Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources);

                // Any answer other than Yes returns before the cursor changes or anything
                // connects.
                if (res != Pelreria.Base.UI.DialogResult.Yes)
                {
                    return;
                }

                Mouse.OverrideCursor = Cursors.Wait;

                SetCredentials();
                _connectionStringBuilder.InitialCatalog = "";
                var connection = new SqlConnection(_connectionStringBuilder.ConnectionString);
                // The name is wrapped in square brackets and each "]" is doubled. For example,
                // "a]b" becomes "[a]]b]", so it stays a single identifier. A null name becomes
                // "[]".
                SqlCommand cmd = new SqlCommand(" CREATE DATABASE [" + (DatabaseName ?? string.Empty).Replace("]", "]]") + "]", connection);
                connection.Open();
                cmd.ExecuteNonQuery();
                connection.Close();

                Model.Logger.Log("SqlConnectionPage: CreateDatabase succeed.");

                // SetCredentials left the catalog empty; the new database becomes the catalog so
                // that the saved connection string targets it.
                _connectionStringBuilder.InitialCatalog = DatabaseName;
                SaveConnectionDataToEngine();

                Mouse.OverrideCursor = cursor;

                MessageBox.Show(string.Format(LocalizationReader.GetString("SqlServerPage_DatabaseCreated"), DatabaseName),
                                LocalizationReader.GetString("SqlServerPage_CreateDatabaseTitle"),
                                MainWindowViewModel.Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources);

                NextButtonEnabled = true;
            }
            catch (Exception e)
            {
                Mouse.OverrideCursor = cursor;
                Model.Logger.Log($"SqlConnectionPage: CreateDatabase error: {e.Message}", LogType.Error);
                MessageBox.Show(e.Message, "SQL Server Connection", MainWindowViewModel.Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources);
            }
        }

        /// <summary>
        /// Seeds the builder from the bundle. A stored connection string takes precedence; an
        /// unparsable one falls back to an empty builder. Only when the stored string is empty or
        /// absent are the separate variables read, so they never override the fields of a stored
        /// string.
        /// </summary>
        private void ReadSqlConnectionDataFromEngine()
        {
            string connectioString = string.Empty;
            if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.ConnectionStringVariable))
            {
                connectioString = ReadVariableFromBundle(Model.Configuration.UI.Pages.SqlServerConnection.ConnectionStringVariable);
            }

            try
            {
                // The SqlConnectionStringBuilder constructor parses the string and throws on
                // malformed input, which the catch below turns into an empty builder.
                _connectionStringBuilder = new SqlConnectionStringBuilder(connectioString);
                // Setting ServerName here runs ValidateServerName against the builder just
                // created.
                ServerName = _connectionStringBuilder.DataSource;
            }
            catch(Exception)
            {
                _connectionStringBuilder = new SqlConnectionStringBuilder();
            }

            if (string.IsNullOrEmpty(connectioString))
            {
                // The default is Windows authentication; the integrated security variable below
                // can override it.
                _connectionStringBuilder.IntegratedSecurity = true;

                if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.InstanceNameVariable) &&
                    DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.ServerNameVariable))
                {
                    string sqlInstance = ReadVariableFromBundle(Model.Configuration.UI.Pages.SqlServerConnection.InstanceNameVariable);
                    string sqlServer = ReadVariableFromBundle(Model.Configuration.UI.Pages.SqlServerConnection.ServerNameVariable);

                    // Both parts must be non-empty. A server variable without an instance leaves
                    // DataSource empty. Engine.FormatString resolves bundle variable references in
                    // the combined "server\instance" text.
                    if (!String.IsNullOrEmpty(sqlServer) && !String.IsNullOrEmpty(sqlInstance))
                    {
                        _connectionStringBuilder.DataSource = Engine.FormatString(sqlServer + "\\" + sqlInstance);
                        ServerName = _connectionStringBuilder.DataSource;
                    }
                }

                if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.IntegratedSecurityVariable))
                {
                    try
                    {
                        // bool.Parse accepts "True" or "false" in any case; any other text, such
                        // as "1", throws and selects SQL authentication.
                        _connectionStringBuilder.IntegratedSecurity = bool.Parse(ReadVariableFromBundle(Model.Configuration.UI.Pages.SqlServerConnection.IntegratedSecurityVariable));
                    }
                    catch(Exception)
                    {
                        _connectionStringBuilder.IntegratedSecurity = false;
                    }
                }

                // User name, password and database are each read only when their variable name is
                // configured and the variable exists in the bundle.
                if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.UserNameVariable) && !string.IsNullOrEmpty(Model.Configuration.UI.Pages.SqlServerConnection.UserNameVariable))
                {
                    _connectionStringBuilder.UserID = ReadVariableFromBundle(Model.Configuration.UI.Pages.SqlServerConnection.UserNameVariable);
                }

                if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.PasswordVariable) && !string.IsNullOrEmpty(Model.Configuration.UI.Pages.SqlServerConnection.PasswordVariable))
                {
                    _connectionStringBuilder.Password = ReadVariableFromBundle(Model.Configuration.UI.Pages.SqlServerConnection.PasswordVariable);
                }

                if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.DatabaseNameVariable) && !string.IsNullOrEmpty(Model.Configuration.UI.Pages.SqlServerConnection.DatabaseNameVariable))
                {
                    _connectionStringBuilder.InitialCatalog = ReadVariableFromBundle(Model.Configuration.UI.Pages.SqlServerConnection.DatabaseNameVariable);
                }
            }
        }

        /// <summary>
        /// Writes the current builder state to the bundle, either as an OLE DB connection string
        /// (when UseOleDb is set) or as a SqlClient one. Each value is written only to a variable
        /// that already exists in the bundle; none are created. If the OLE DB conversion fails,
        /// nothing is written.
        /// </summary>
        private void SaveConnectionDataToEngine()
        {
            string connectionString = string.Empty;
            string serverName = string.Empty;
            string integratedSecurity = string.Empty;
            string userName = string.Empty;
            string password = string.Empty;
            string databaseName = string.Empty;

            if (Model.Configuration.UI.Pages.SqlServerConnection.UseOleDb)
            {
                OleDbConnectionStringBuilder oleDbConnectionStringBuilder = GetOleDbConnectionStringBuilder(_connectionStringBuilder);
                if (oleDbConnectionStringBuilder == null)
                {
                    Model.Logger.Log("SqlConnectionPage: oleDbConnectionStringBuilder is null.", LogType.Error);
                    return;
                }

                // In OLE DB mode the separate values are read back from the converted builder, so
                // they use OLE DB forms such as "SSPI" for integrated security.
                connectionString = oleDbConnectionStringBuilder.ConnectionString;
                serverName = oleDbConnectionStringBuilder.DataSource;
                integratedSecurity = oleDbConnectionStringBuilder["Integrated Security"].ToString();
                userName = oleDbConnectionStringBuilder["User ID"].ToString();
                password = oleDbConnectionStringBuilder["Password"].ToString();
                databaseName = oleDbConnectionStringBuilder["Initial Catalog"].ToString();
            }
            else
            {
                connectionString = _connectionStringBuilder.ConnectionString;
                serverName = _connectionStringBuilder.DataSource;
                // bool.ToString gives "True" or "False", which bool.Parse in
                // ReadSqlConnectionDataFromEngine reads back.
                integratedSecurity = _connectionStringBuilder.IntegratedSecurity.ToString();
                userName = _connectionStringBuilder.UserID;
                password = _connectionStringBuilder.Password;
                databaseName = _connectionStringBuilder.InitialCatalog;
            }


            if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.ConnectionStringVariable))
            {
                WriteVariableToBundle(Model.Configuration.UI.Pages.SqlServerConnection.ConnectionStringVariable, connectionString, false);
            }

            if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.IntegratedSecurityVariable))
            {
                WriteVariableToBundle(Model.Configuration.UI.Pages.SqlServerConnection.IntegratedSecurityVariable, integratedSecurity, false);
            }

            if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.UserNameVariable))
            {
                WriteVariableToBundle(Model.Configuration.UI.Pages.SqlServerConnection.UserNameVariable, userName, false);
            }

            if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.PasswordVariable))
            {
                WriteVariableToBundle(Model.Configuration.UI.Pages.SqlServerConnection.PasswordVariable, password, false);
            }

            if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.DatabaseNameVariable))
            {
                WriteVariableToBundle(Model.Configuration.UI.Pages.SqlServerConnection.DatabaseNameVariable, databaseName, false);
            }
        }

        /// <summary>
        /// Recomputes Test Connection and Create Database. Create Database starts disabled and can
        /// be enabled only when database selection is configured. SQL authentication needs a server
        /// and a user name; Windows authentication needs only a server. Next is left alone here.
        /// </summary>
        private void DetermineEnabledStates()
        {
            CreateDatabaseButtonEnabled = false;
            if (AuthentifiactionSqlChecked)
            {
                TestConnectionButtonEnabled = !(string.IsNullOrEmpty(ServerName) || string.IsNullOrEmpty(UserName));
                if (Model.Configuration.UI.Pages.SqlServerConnection.QueryDatabase)
                {
                    CreateDatabaseButtonEnabled = !(string.IsNullOrEmpty(ServerName) ||
                                                    string.IsNullOrEmpty(UserName) ||
                                                    string.IsNullOrEmpty(DatabaseName));
                }
            }
            else
            {
                TestConnectionButtonEnabled = !(string.IsNullOrEmpty(ServerName));
                if(Model.Configuration.UI.Pages.SqlServerConnection.QueryDatabase)
                {
                    CreateDatabaseButtonEnabled = !(string.IsNullOrEmpty(ServerName) ||
                                                    string.IsNullOrEmpty(DatabaseName));
                }
            }
        }

        /// <summary>
        /// Accepts only the "server\instance" form with both parts non-empty. On acceptance it
        /// stores the parts in the bundle, copies the text to the builder and enables Next; any
        /// other form leaves Next and Test Connection disabled. This test also requires
        /// DatabaseName, unlike DetermineEnabledStates. Whichever of the two runs last sets
        /// TestConnectionButtonEnabled.
        /// </summary>
        private void ValidateServerName()
        {
            bool isValidServer = false;
            string serverName = string.Empty;
            string serverInstance = string.Empty;

            // Each validation starts from disabled, so a name that no longer matches the pattern
            // cannot keep an earlier enabled state.
            NextButtonEnabled = false;
            CreateDatabaseButtonEnabled = false;

            if (ServerName.Contains('\\'))
            {
                // Only the first two segments are used. For example, "a\b\c" yields server "a" and
                // instance "b", and "DBHOST\" fails the empty-instance check.
                string[] serverSegments = ServerName.Split('\\');
                if (!String.IsNullOrEmpty(serverSegments[0]) && !String.IsNullOrEmpty(serverSegments[1]))
                {
                    // "." and "(local)" become the machine name only in the bundle's server
                    // variable. For example, ".\SQLEXPRESS" stores the machine name and
                    // "SQLEXPRESS", while DataSource keeps ".\SQLEXPRESS".
                    if (serverSegments[0] == "." || serverSegments[0] == "(local)")
                        serverName = Environment.MachineName;
                    else
                        serverName = serverSegments[0];

                    serverInstance = serverSegments[1];

                    // The parts are written only when both bundle variables exist, so one part is
                    // never stored without the other.
                    if (DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.ServerNameVariable) &&
                        DoesVariableExistsInBundle(Model.Configuration.UI.Pages.SqlServerConnection.InstanceNameVariable))
                    {
                        WriteVariableToBundle(Model.Configuration.UI.Pages.SqlServerConnection.ServerNameVariable, serverName, false);
                        WriteVariableToBundle(Model.Configuration.UI.Pages.SqlServerConnection.InstanceNameVariable, serverInstance, false);
                    }

                    _connectionStringBuilder.DataSource = ServerName;
                    isValidServer = true;
                    NextButtonEnabled = true;
                }
            }

            if (AuthentifiactionSqlChecked)
            {
                // In SQL mode the user name is also required; the password is not.
                TestConnectionButtonEnabled = isValidServer && !(string.IsNullOrEmpty(ServerName) || string.IsNullOrEmpty(DatabaseName) || string.IsNullOrEmpty(UserName));
            }
            else
            {
                TestConnectionButtonEnabled = isValidServer && !(string.IsNullOrEmpty(ServerName) || string.IsNullOrEmpty(DatabaseName));
            }
        }

        /// <summary>
        /// Translates the SqlClient builder into OLE DB keywords. It copies the data source, sets
        /// the provider from the configuration (null when empty), adds Initial Catalog only when
        /// non-empty, and uses either Integrated Security=SSPI or User ID and Password. On any
        /// exception it logs through the engine, shows a message and returns null, which
        /// SaveConnectionDataToEngine treats as "write nothing".
        /// </summary>
        private OleDbConnectionStringBuilder GetOleDbConnectionStringBuilder(SqlConnectionStringBuilder sqlConnectionStringBuilder)
        {
            try
            {
                OleDbConnectionStringBuilder oleDbConnectionStringBuilder = new OleDbConnectionStringBuilder();

                oleDbConnectionStringBuilder.DataSource = sqlConnectionStringBuilder.DataSource;
                if(string.IsNullOrEmpty(Model.Configuration.UI.Pages.SqlServerConnection.OleDbProvider))
                {
                    // An empty configured provider leaves the Provider keyword unset instead of
                    // writing an empty value.
                    oleDbConnectionStringBuilder.Provider = null;
                }else
                {
                    oleDbConnectionStringBuilder.Provider = Model.Configuration.UI.Pages.SqlServerConnection.OleDbProvider;
                }

                if (!string.IsNullOrEmpty(sqlConnectionStringBuilder.InitialCatalog))
                {
                    oleDbConnectionStringBuilder["Initial Catalog"] = sqlConnectionStringBuilder.InitialCatalog;
                }

                if (sqlConnectionStringBuilder.IntegratedSecurity)
                {
                    oleDbConnectionStringBuilder["Integrated Security"] = "SSPI";
                }
                else
                {
                    oleDbConnectionStringBuilder["User ID"] = sqlConnectionStringBuilder.UserID;
                    oleDbConnectionStringBuilder["Password"] = sqlConnectionStringBuilder.Password;
                }

                return oleDbConnectionStringBuilder;
            }
            catch(Exception ex)
            {
                // The cursor is forced back to the arrow so the error dialog is not shown under
                // the wait cursor set by the calling test or create step.
                Mouse.OverrideCursor = Cursors.Arrow;
                Model.Engine.Log(LogLevel.Error, string.Format("SqlConnectionPage: could not create the OleDBConnectionStringBuilder from the sqlConnectionStringBuilder: {0} ", ex.Message));
                MessageBox.Show(string.Format("Could not create the OleDbConnectionString: {0}", ex.Message), "SQL Server Connection", MainWindowViewModel.Model.Theme, MainWindowViewModel.Model.ThemeBase, MainWindowViewModel.Model.AccentColor, MainWindowViewModel.Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources);
                return null;
            }
        }

        #endregion
	}
}
