#pragma warning disable 1591

namespace BraviVan.BrimerixWEB {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VikingaskakServiceBinding", Namespace="http://game-server.example/soap/VikingaskakService")]
    public class VikingaskakService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ListGamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListMovesOperationCompleted;
        
        private System.Threading.SendOrPostCallback JoinGameOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback LastMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback LastMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback TimeslotOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateGameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SignInOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileChangedOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public VikingaskakService() {
            this.Url = global::BraviVan.Properties.Settings.Default.BraviVan_BrimerixWEB_VikingaskakService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ListGamesCompletedEventHandler ListGamesCompleted;
        
        public event ListMovesCompletedEventHandler ListMovesCompleted;
        
        public event JoinGameCompletedEventHandler JoinGameCompleted;
        
        public event UploadMoveCompletedEventHandler UploadMoveCompleted;
        
        public event UploadMessageCompletedEventHandler UploadMessageCompleted;
        
        public event LastMoveCompletedEventHandler LastMoveCompleted;
        
        public event LastMessageCompletedEventHandler LastMessageCompleted;
        
        public event TimeslotCompletedEventHandler TimeslotCompleted;
        
        public event CreateGameCompletedEventHandler CreateGameCompleted;
        
        public event SignInCompletedEventHandler SignInCompleted;
        
        public event ValidateTokenCompletedEventHandler ValidateTokenCompleted;
        
        public event FileChangedCompletedEventHandler FileChangedCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/ListGames", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string ListGames(string name) {
            object[] results = this.Invoke("ListGames", new object[] {
                        name});
            return ((string)(results[0]));
        }
        
        public void ListGamesAsync(string name) {
            this.ListGamesAsync(name, null);
        }
        
        public void ListGamesAsync(string name, object userState) {
            if ((this.ListGamesOperationCompleted == null)) {
                this.ListGamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListGamesOperationCompleted);
            }
            this.InvokeAsync("ListGames", new object[] {
                        name}, this.ListGamesOperationCompleted, userState);
        }
        
        private void OnListGamesOperationCompleted(object arg) {
            if ((this.ListGamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListGamesCompleted(this, new ListGamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/ListMoves", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string ListMoves(int GameID) {
            object[] results = this.Invoke("ListMoves", new object[] {
                        GameID});
            return ((string)(results[0]));
        }
        
        public void ListMovesAsync(int GameID) {
            this.ListMovesAsync(GameID, null);
        }
        
        public void ListMovesAsync(int GameID, object userState) {
            if ((this.ListMovesOperationCompleted == null)) {
                this.ListMovesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListMovesOperationCompleted);
            }
            this.InvokeAsync("ListMoves", new object[] {
                        GameID}, this.ListMovesOperationCompleted, userState);
        }
        
        private void OnListMovesOperationCompleted(object arg) {
            if ((this.ListMovesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListMovesCompleted(this, new ListMovesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/JoinGame", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string JoinGame(int GameID, int UserID, string Color) {
            object[] results = this.Invoke("JoinGame", new object[] {
                        GameID,
                        UserID,
                        Color});
            return ((string)(results[0]));
        }
        
        public void JoinGameAsync(int GameID, int UserID, string Color) {
            this.JoinGameAsync(GameID, UserID, Color, null);
        }
        
        public void JoinGameAsync(int GameID, int UserID, string Color, object userState) {
            if ((this.JoinGameOperationCompleted == null)) {
                this.JoinGameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJoinGameOperationCompleted);
            }
            this.InvokeAsync("JoinGame", new object[] {
                        GameID,
                        UserID,
                        Color}, this.JoinGameOperationCompleted, userState);
        }
        
        private void OnJoinGameOperationCompleted(object arg) {
            if ((this.JoinGameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JoinGameCompleted(this, new JoinGameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/UploadMove", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string UploadMove(int gameID, int userID, string movement) {
            object[] results = this.Invoke("UploadMove", new object[] {
                        gameID,
                        userID,
                        movement});
            return ((string)(results[0]));
        }
        
        public void UploadMoveAsync(int gameID, int userID, string movement) {
            this.UploadMoveAsync(gameID, userID, movement, null);
        }
        
        public void UploadMoveAsync(int gameID, int userID, string movement, object userState) {
            if ((this.UploadMoveOperationCompleted == null)) {
                this.UploadMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadMoveOperationCompleted);
            }
            this.InvokeAsync("UploadMove", new object[] {
                        gameID,
                        userID,
                        movement}, this.UploadMoveOperationCompleted, userState);
        }
        
        private void OnUploadMoveOperationCompleted(object arg) {
            if ((this.UploadMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadMoveCompleted(this, new UploadMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/UploadMessage", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string UploadMessage(int gameID, int userID, string message) {
            object[] results = this.Invoke("UploadMessage", new object[] {
                        gameID,
                        userID,
                        message});
            return ((string)(results[0]));
        }
        
        public void UploadMessageAsync(int gameID, int userID, string message) {
            this.UploadMessageAsync(gameID, userID, message, null);
        }
        
        public void UploadMessageAsync(int gameID, int userID, string message, object userState) {
            if ((this.UploadMessageOperationCompleted == null)) {
                this.UploadMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadMessageOperationCompleted);
            }
            this.InvokeAsync("UploadMessage", new object[] {
                        gameID,
                        userID,
                        message}, this.UploadMessageOperationCompleted, userState);
        }
        
        private void OnUploadMessageOperationCompleted(object arg) {
            if ((this.UploadMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadMessageCompleted(this, new UploadMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/LastMove", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string LastMove(int gameID, int userID, int LastID) {
            object[] results = this.Invoke("LastMove", new object[] {
                        gameID,
                        userID,
                        LastID});
            return ((string)(results[0]));
        }
        
        public void LastMoveAsync(int gameID, int userID, int LastID) {
            this.LastMoveAsync(gameID, userID, LastID, null);
        }
        
        public void LastMoveAsync(int gameID, int userID, int LastID, object userState) {
            if ((this.LastMoveOperationCompleted == null)) {
                this.LastMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLastMoveOperationCompleted);
            }
            this.InvokeAsync("LastMove", new object[] {
                        gameID,
                        userID,
                        LastID}, this.LastMoveOperationCompleted, userState);
        }
        
        private void OnLastMoveOperationCompleted(object arg) {
            if ((this.LastMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LastMoveCompleted(this, new LastMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/LastMessage", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string LastMessage(int gameID, int userID, int LastID) {
            object[] results = this.Invoke("LastMessage", new object[] {
                        gameID,
                        userID,
                        LastID});
            return ((string)(results[0]));
        }
        
        public void LastMessageAsync(int gameID, int userID, int LastID) {
            this.LastMessageAsync(gameID, userID, LastID, null);
        }
        
        public void LastMessageAsync(int gameID, int userID, int LastID, object userState) {
            if ((this.LastMessageOperationCompleted == null)) {
                this.LastMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLastMessageOperationCompleted);
            }
            this.InvokeAsync("LastMessage", new object[] {
                        gameID,
                        userID,
                        LastID}, this.LastMessageOperationCompleted, userState);
        }
        
        private void OnLastMessageOperationCompleted(object arg) {
            if ((this.LastMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LastMessageCompleted(this, new LastMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/Timeslot", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int Timeslot() {
            object[] results = this.Invoke("Timeslot", new object[0]);
            return ((int)(results[0]));
        }
        
        public void TimeslotAsync() {
            this.TimeslotAsync(null);
        }
        
        public void TimeslotAsync(object userState) {
            if ((this.TimeslotOperationCompleted == null)) {
                this.TimeslotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimeslotOperationCompleted);
            }
            this.InvokeAsync("Timeslot", new object[0], this.TimeslotOperationCompleted, userState);
        }
        
        private void OnTimeslotOperationCompleted(object arg) {
            if ((this.TimeslotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TimeslotCompleted(this, new TimeslotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/CreateGame", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string CreateGame(string name, string password, int user, int color) {
            object[] results = this.Invoke("CreateGame", new object[] {
                        name,
                        password,
                        user,
                        color});
            return ((string)(results[0]));
        }
        
        public void CreateGameAsync(string name, string password, int user, int color) {
            this.CreateGameAsync(name, password, user, color, null);
        }
        
        public void CreateGameAsync(string name, string password, int user, int color, object userState) {
            if ((this.CreateGameOperationCompleted == null)) {
                this.CreateGameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGameOperationCompleted);
            }
            this.InvokeAsync("CreateGame", new object[] {
                        name,
                        password,
                        user,
                        color}, this.CreateGameOperationCompleted, userState);
        }
        
        private void OnCreateGameOperationCompleted(object arg) {
            if ((this.CreateGameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateGameCompleted(this, new CreateGameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/SignIn", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string SignIn(string user, string password, string status) {
            object[] results = this.Invoke("SignIn", new object[] {
                        user,
                        password,
                        status});
            return ((string)(results[0]));
        }
        
        public void SignInAsync(string user, string password, string status) {
            this.SignInAsync(user, password, status, null);
        }
        
        public void SignInAsync(string user, string password, string status, object userState) {
            if ((this.SignInOperationCompleted == null)) {
                this.SignInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSignInOperationCompleted);
            }
            this.InvokeAsync("SignIn", new object[] {
                        user,
                        password,
                        status}, this.SignInOperationCompleted, userState);
        }
        
        private void OnSignInOperationCompleted(object arg) {
            if ((this.SignInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SignInCompleted(this, new SignInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/ValidateToken", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string ValidateToken(string user, string token) {
            object[] results = this.Invoke("ValidateToken", new object[] {
                        user,
                        token});
            return ((string)(results[0]));
        }
        
        public void ValidateTokenAsync(string user, string token) {
            this.ValidateTokenAsync(user, token, null);
        }
        
        public void ValidateTokenAsync(string user, string token, object userState) {
            if ((this.ValidateTokenOperationCompleted == null)) {
                this.ValidateTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateTokenOperationCompleted);
            }
            this.InvokeAsync("ValidateToken", new object[] {
                        user,
                        token}, this.ValidateTokenOperationCompleted, userState);
        }
        
        private void OnValidateTokenOperationCompleted(object arg) {
            if ((this.ValidateTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateTokenCompleted(this, new ValidateTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://game-server.example/brimerix/services/index.php/FileChanged", RequestNamespace="BraviVan", ResponseNamespace="BraviVan")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string FileChanged(string user, string Token, string Filename, string Filepath, string Filetype, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] file) {
            object[] results = this.Invoke("FileChanged", new object[] {
                        user,
                        Token,
                        Filename,
                        Filepath,
                        Filetype,
                        file});
            return ((string)(results[0]));
        }
        
        public void FileChangedAsync(string user, string Token, string Filename, string Filepath, string Filetype, byte[] file) {
            this.FileChangedAsync(user, Token, Filename, Filepath, Filetype, file, null);
        }
        
        public void FileChangedAsync(string user, string Token, string Filename, string Filepath, string Filetype, byte[] file, object userState) {
            if ((this.FileChangedOperationCompleted == null)) {
                this.FileChangedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileChangedOperationCompleted);
            }
            this.InvokeAsync("FileChanged", new object[] {
                        user,
                        Token,
                        Filename,
                        Filepath,
                        Filetype,
                        file}, this.FileChangedOperationCompleted, userState);
        }
        
        private void OnFileChangedOperationCompleted(object arg) {
            if ((this.FileChangedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FileChangedCompleted(this, new FileChangedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void ListGamesCompletedEventHandler(object sender, ListGamesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ListGamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListGamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void ListMovesCompletedEventHandler(object sender, ListMovesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ListMovesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListMovesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void JoinGameCompletedEventHandler(object sender, JoinGameCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JoinGameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JoinGameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void UploadMoveCompletedEventHandler(object sender, UploadMoveCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UploadMoveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UploadMoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void UploadMessageCompletedEventHandler(object sender, UploadMessageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UploadMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UploadMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void LastMoveCompletedEventHandler(object sender, LastMoveCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LastMoveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LastMoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void LastMessageCompletedEventHandler(object sender, LastMessageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LastMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LastMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void TimeslotCompletedEventHandler(object sender, TimeslotCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TimeslotCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TimeslotCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void CreateGameCompletedEventHandler(object sender, CreateGameCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateGameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateGameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void SignInCompletedEventHandler(object sender, SignInCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SignInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SignInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void ValidateTokenCompletedEventHandler(object sender, ValidateTokenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidateTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValidateTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void FileChangedCompletedEventHandler(object sender, FileChangedCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FileChangedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FileChangedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
