/*
 * Shows whether Bluetooth is on and whether the RFID scanner is connected, using two bindable list
 * items plus a header and subline, and opens the next page for the current mode once a scanner is
 * connected. The constructor sets the starting icons and starts a one-second timer. Its static
 * callback polls the platform IConnection for Bluetooth changes and sends UI updates to the main
 * thread. SetMobileBT and SetScannerConnection apply each state to icons, labels and the scan
 * button, and connection events come back through the IRfidConnectionListener methods. The page
 * registers itself as listener on appearing, when Bluetooth turns on and on a manual scan, and
 * passes the listener to a ScannerPage before pushing it.
 */
using UsingResxLocalization;
using System;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace com.humid { 
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ConnectPage : ContentPage, IRfidConnectionListener {
    private bool isConnected;
    /// <summary>
    /// Last Bluetooth state applied to the UI; the timer compares against it so it only reacts when
    /// the state changes.
    /// </summary>
    private bool btOn;

    /// <summary>
    /// Ticks every 1000 ms after a 1000 ms delay, passing this page as the callback state.
    /// </summary>
    public System.Threading.Timer Timer { get; set; }

    public ListItem Scanner { get; }
    public ListItem Phone { get; }

    /// <summary>
    /// Most recent scanner page created by Handle_Clicked in modes 3 to 5.
    /// </summary>
    private ScannerPage scannerPage = null;

    /// <summary>
    /// Raises PropertyChanged so bindings on IsConnected refresh.
    /// </summary>
    public bool IsConnected {
        get { return isConnected; }
        set {
                isConnected = value;
                OnPropertyChanged("IsConnected");
        }
    }

	/// <summary>
	/// Scanner and Phone are built before InitializeComponent, so XAML bindings resolve against
	/// filled-in items.
	/// </summary>
	public ConnectPage () {
        TranslateExtension translate = new TranslateExtension();
        Scanner = new ListItem { Name = translate.GetText("ScannerStatusRFIDModule"), LeftIcon = ImageSource.FromFile("scanner_off"), RightIcon = ImageSource.FromFile("check_off") };
        Phone = new ListItem { Name = translate.GetText("ScannerStatusSmartphone"), LeftIcon = ImageSource.FromFile("smartphone_off"), RightIcon = ImageSource.FromFile("check_off") };

        BindingContext = this;
        
        InitializeComponent ();

        IConnection connection = DependencyService.Get<IConnection>();
        TimerCallback timerDelegate = new TimerCallback(TimerCallback);
        Timer = new System.Threading.Timer(timerDelegate, this, 1000, 1000);
        // Setting btOn here means the first timer tick sees no change and does not run
        // SetMobileBT(true) a second time.
        if(connection.IsBluetoothOn()) {
            btOn = true;
            SetMobileBT(true);
        }
        if (connection.IsConnected)
            SetScannerConnection(true);

        BindingContext = this;

        // Modes 1 and 4 share a label, as do 2 and 5; any other mode keeps the button text set in
        // XAML.
        switch (App.CurrentMode) {
            case 1:
                ScanBeginBtn.Text = translate.GetText("RecordSensors");
                break;
            case 2:
                ScanBeginBtn.Text = translate.GetText("CheckSensors");
                break;
            case 3:
                ScanBeginBtn.Text = translate.GetText("BeginQuickScanButton");
                break;
            case 4:
                ScanBeginBtn.Text = translate.GetText("RecordSensors");
                break;
            case 5:
                ScanBeginBtn.Text = translate.GetText("CheckSensors");
                break;
        }
    }

    /// <summary>
    /// When a scanner is connected the button offers a new scan. Otherwise the mode label is
    /// restored and a device search starts if needed.
    /// </summary>
    protected override void OnAppearing() {
        IConnection connection = DependencyService.Get<IConnection>();
        TranslateExtension translate = new TranslateExtension();
        if (IsConnected) {
            ScanBeginBtn.Text = translate.GetText("ScannerButtonScanAgain");
        } else {
            switch (App.CurrentMode) {
                case 1:
                    ScanBeginBtn.Text = translate.GetText("RecordSensors");
                    break;
                case 2:
                    ScanBeginBtn.Text = translate.GetText("CheckSensors");
                    break;
                case 3:
                    ScanBeginBtn.Text = translate.GetText("BeginQuickScanButton");
                    break;
                case 4:
                    ScanBeginBtn.Text = translate.GetText("RecordSensors");
                    break;
                case 5:
                    ScanBeginBtn.Text = translate.GetText("CheckSensors");
                    break;
            }
            connection.SetRfidConnectionListener(this);
            if (!connection.IsConnected) {
                connection.ScanForDeviceAndConnect();
            }
        }
        // Runs in both branches, taking listener duty back from a ScannerPage that was pushed
        // earlier.
        connection.SetRfidConnectionListener(this);
    }

    void Handle_Grid_Clicked(object sender, System.EventArgs e) {
        Navigation.PushAsync(new GridPage());
    }

    /// <summary>
    /// When on, marks the phone ready and shows the not-connected header, then either searches for
    /// a scanner or moves to the connected state. When off, both items are greyed and the scan
    /// button is hidden.
    /// </summary>
    private void SetMobileBT(bool isBtOn) {
        var translate = new TranslateExtension();
        if(isBtOn) {
            Phone.LeftIcon = ImageSource.FromFile("smartphone_on");
            Phone.RightIcon = ImageSource.FromFile("check_on");
            ConnectionLabel.Text = translate.GetText("ScannerNotConnectedHeader");
            ConnectionSubline.Text = translate.GetText("ScannerNotConnectedSubheader");
            IConnection connection = DependencyService.Get<IConnection>();
            connection.SetRfidConnectionListener(this);
            if (!connection.IsConnected) {
                connection.ScanForDeviceAndConnect();
            } else {
                SetScannerConnection(true);
            }         
        } else {
            Phone.LeftIcon = ImageSource.FromFile("smartphone_off");
            Phone.RightIcon = ImageSource.FromFile("check_off");
            Scanner.LeftIcon = ImageSource.FromFile("scanner_off");
            Scanner.RightIcon = ImageSource.FromFile("check_off");
            ScanBeginBtn.IsVisible = false;
            ConnectionLabel.Text = translate.GetText("BluetoothNotActiveHeader");
            ConnectionSubline.Text = translate.GetText("BluetoothNotActiveSubheader");
        }      
    }

    /// <summary>
    /// Sets icons and texts for the scanner state; the scan button is visible only while connected,
    /// and IsConnected mirrors the argument.
    /// </summary>
    public void SetScannerConnection(bool isScannerConnected) {
        var translate = new TranslateExtension();
        if(isScannerConnected) {
            Scanner.LeftIcon = ImageSource.FromFile("scanner_on");
            Scanner.RightIcon = ImageSource.FromFile("check_on");
            ConnectionLabel.Text = translate.GetText("ScannerConnectedHeader");
            ConnectionSubline.Text = translate.GetText("ScannerConnectedSubheader");
        } else {
            Scanner.LeftIcon = ImageSource.FromFile("scanner_off");
            Scanner.RightIcon = ImageSource.FromFile("check_off");
            ConnectionLabel.Text = translate.GetText("ScannerNotConnectedHeader");
            ConnectionSubline.Text = translate.GetText("ScannerNotConnectedSubheader");
        }
        ScanBeginBtn.IsVisible = isScannerConnected;
        IsConnected = isScannerConnected;
    }

    /// <summary>
    /// Runs on a timer thread, so UI work and btOn updates are queued to the main thread. Example:
    /// with btOn true, turning Bluetooth off fails the first test and passes the second, which
    /// calls SetMobileBT(false).
    /// </summary>
    public static void TimerCallback(object state) {
        ConnectPage connectPage = (ConnectPage)state;
        IConnection conn = DependencyService.Get<IConnection>();
        if (conn.IsBluetoothOn() && !connectPage.btOn) {
            Device.BeginInvokeOnMainThread(delegate () {
                connectPage.btOn = true;
                connectPage.SetMobileBT(true);
            });
        }
        if (!conn.IsBluetoothOn() && connectPage.btOn) {
            Device.BeginInvokeOnMainThread(delegate () {
                connectPage.btOn = false;
                connectPage.SetMobileBT(false);
            });
        }
    } 

    /// <summary>
    /// Modes 1 and 2 open the grid. Modes 3 to 5 register the new ScannerPage as listener before
    /// pushing it, so connection events reach it, and start scanning only after the push completes.
    /// </summary>
    async void Handle_Clicked(object sender, System.EventArgs e) {
            IConnection connection = DependencyService.Get<IConnection>();
            switch (App.CurrentMode) {
                case 1:
                    await Navigation.PushAsync(new GridPage());
                    break;
                case 2:
                    await Navigation.PushAsync(new GridPage());
                    break;
                case 3:
                    scannerPage = new ScannerPage();
                    connection.SetRfidConnectionListener(scannerPage);
                    await Navigation.PushAsync(scannerPage);
                    scannerPage.StartScanning();
                    break;
                case 4:
                    scannerPage = new ScannerPage();
                    connection.SetRfidConnectionListener(scannerPage);
                    await Navigation.PushAsync(scannerPage);
                    scannerPage.StartScanning();
                    break;
                case 5:
                    scannerPage = new ScannerPage();
                    connection.SetRfidConnectionListener(scannerPage);
                    await Navigation.PushAsync(scannerPage);
                    scannerPage.StartScanning();
                    break;
            }
    }

    /// <summary>
    /// Manual retry: reclaims the listener and starts a new device search.
    /// </summary>
    void Handle_ScanClicked(object sender, System.EventArgs e) {
        IConnection connection = DependencyService.Get<IConnection>();
        connection.SetRfidConnectionListener(this);
        connection.ScanForDeviceAndConnect();
    }

    public void OnConnected(String deviceName) {
        SetScannerConnection(true);
    }

    /// <summary>
    /// Asks the connection to reconnect, then shows the not-connected state until OnConnected
    /// reports success.
    /// </summary>
    public void OnDisconnected() {
        IConnection connection = DependencyService.Get<IConnection>();
        connection.Connect();
        SetScannerConnection(false);
    }

    /// <summary>
    /// OnLocated and OnTriggerPulled do nothing on this page; the listener interface requires them.
    /// </summary>
    public void OnLocated(int scaledRssi) {
    }

    public void OnTriggerPulled() {
    }

    void Info_Activated(object sender, System.EventArgs e) {
        Navigation.PushAsync(new WebPage());
    }
}
}
