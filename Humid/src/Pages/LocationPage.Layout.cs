using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
#if APP_REPEAT
using Humid.Classes;
using Scanner.Classes;
#endif
using UsingResxLocalization;

namespace com.humid
{
#if APP_REPEAT
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class LocationPage : ContentPage
    {
        static readonly Color ButtonColor = Color.FromHex("#A9C600");

#if APP_REPEAT
        public LocationPage()
        {
            InitializeComponent();
            BindingContext = App.locVM;
            ConnectionLabel.Text = SensorReception.IsConnected ? Humid.App.Trans.GetLabel("BackgroundTransferActive") : Humid.App.Trans.GetLabel("NoBackgroundTransfer");
            RecordLabel.Text = SensorReception.IsRecording ? Humid.App.Trans.GetLabel("Action_StopRecording") : Humid.App.Trans.GetLabel("Action_StartRecording");
        }
#endif

        Label ConnectionLabel;
        Button RecordLabel;
        StackLayout layout;

        void InitializeComponent()
        {
            Title = Translate("LocationPageHeader");

            var infoItem = new ToolbarItem
            {
                Name = "Info",
                Order = ToolbarItemOrder.Primary,
                Text = Translate("Help"),
                Priority = 0
            };
            infoItem.Activated += Info_Activated;
            ToolbarItems.Add(infoItem);

            var rootLayout = new RelativeLayout { BackgroundColor = Color.Transparent };

            var backgroundImage = new Image
            {
                Source = "background",
                Aspect = Aspect.AspectFill
            };
            AddFullSize(rootLayout, backgroundImage);

            var shadeFrame = new Frame
            {
                BackgroundColor = Color.Black,
                Opacity = 0.8,
                CornerRadius = 0f,
                HasShadow = false
            };
            AddFullSize(rootLayout, shadeFrame);

            layout = new StackLayout
            {
                Margin = new Thickness(20, 10, 20, 10),
                Spacing = 10,
                BackgroundColor = Color.Transparent
            };

            var connectionStack = new StackLayout { IsVisible = IsIOS };
            ConnectionLabel = new Label
            {
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                Text = " ",
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center
            };
            connectionStack.Children.Add(ConnectionLabel);
            layout.Children.Add(connectionStack);

            layout.Children.Add(new StackLayout { IsVisible = IsIOS });

            var nameStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            nameStack.Children.Add(new Label
            {
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                Text = " ",
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End
            });
            var nameLabel = new Label
            {
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start
            };
            nameLabel.SetBinding(Label.TextProperty, "Name");
            nameStack.Children.Add(nameLabel);
            layout.Children.Add(nameStack);

            var displayDialog = new StackLayout();
            displayDialog.SetBinding(VisualElement.IsVisibleProperty, "DisplayDialogVisible");

            var addressGrid = new Grid();
            for (int i = 0; i < 4; i++)
            {
                addressGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            }
            addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            addressGrid.Children.Add(CreateCaptionLabel(0, 0, "LocationPageStreet"));
            addressGrid.Children.Add(CreateValueLabel(0, 1, "Street"));
            addressGrid.Children.Add(CreateCaptionLabel(1, 0, "LocationPageStreetNumber"));
            addressGrid.Children.Add(CreateValueLabel(1, 1, "StreetNumber"));
            addressGrid.Children.Add(CreateCaptionLabel(2, 0, "LocationPageZipCode"));
            addressGrid.Children.Add(CreateValueLabel(2, 1, "Zipcode"));
            addressGrid.Children.Add(CreateCaptionLabel(3, 0, "LocationPageCity"));
            addressGrid.Children.Add(CreateValueLabel(3, 1, "City"));
            displayDialog.Children.Add(addressGrid);

            displayDialog.Children.Add(CreateButton(Translate("LocationPageEditButtonLabel"), Handle_Clicked_Edit));

            var sensorGrid = new Grid();
            sensorGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            sensorGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            sensorGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            sensorGrid.Children.Add(CreateCaptionLabel(0, 0, "LocationPageSensorCount"));
            sensorGrid.Children.Add(CreateValueLabel(0, 1, "SensorCount"));
            displayDialog.Children.Add(sensorGrid);

            RecordLabel = CreateButton("", Handle_Clicked_Setup);
            displayDialog.Children.Add(RecordLabel);

            displayDialog.Children.Add(new StackLayout { IsVisible = IsIOS });
            displayDialog.Children.Add(CreateButton(Translate("LocationPageChecks"), Handle_Clicked_Check));
            displayDialog.Children.Add(CreateButton(Translate("LocationPageSensorListButton"), Handle_Clicked_SensorList));
            displayDialog.Children.Add(CreateButton("List", Handle_Clicked_List));
            displayDialog.Children.Add(CreateButton("Plan", Handle_Clicked_Plan));
            displayDialog.Children.Add(new StackLayout { IsVisible = IsIOS });
            layout.Children.Add(displayDialog);

            var editDialog = new StackLayout();
            editDialog.SetBinding(VisualElement.IsVisibleProperty, "EditDialogVisible");

            var editGrid = new Grid
            {
                Margin = new Thickness(0),
                RowSpacing = 0,
                Padding = new Thickness(0)
            };
            for (int i = 0; i < 8; i++)
            {
                editGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            }
            editGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            editGrid.Children.Add(CreateEditLabel(0, 0, 2, "LocationPageDesignation"));
            var nameEntry = CreateEditEntry(1, 0, 2, "Name");
            nameEntry.HeightRequest = 100;
            nameEntry.VerticalOptions = LayoutOptions.FillAndExpand;
            editGrid.Children.Add(nameEntry);
            editGrid.Children.Add(CreateEditLabel(2, 0, 1, "LocationPageStreet"));
            editGrid.Children.Add(CreateEditEntry(2, 1, 1, "Street"));
            editGrid.Children.Add(CreateEditLabel(3, 0, 2, "LocationPageStreetNumber"));
            editGrid.Children.Add(CreateEditEntry(4, 0, 2, "StreetNumber"));
            editGrid.Children.Add(CreateEditLabel(5, 0, 2, "LocationPageZipCode"));
            editGrid.Children.Add(CreateEditEntry(6, 0, 2, "Zipcode"));
            editGrid.Children.Add(CreateEditLabel(7, 0, 1, "LocationPageCity"));
            editGrid.Children.Add(CreateEditEntry(7, 1, 1, "City"));
            editDialog.Children.Add(editGrid);

            editDialog.Children.Add(CreateButton(Translate("LocationPageSave"), Handle_Clicked_Edit));
            layout.Children.Add(editDialog);

            AddFullSize(rootLayout, layout);
            Content = rootLayout;
        }

        static bool IsIOS => Device.RuntimePlatform == Device.iOS;

        static Color EntryTextColor
        {
            get
            {
                if (Device.RuntimePlatform == Device.Android)
                    return Color.White;
                if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.UWP)
                    return Color.Black;
                return default(Color);
            }
        }

        static string Translate(string key)
        {
            return (string)new TranslateExtension { Text = key }.ProvideValue(null);
        }

        static void AddFullSize(RelativeLayout parent, View view)
        {
            RelativeLayout.SetWidthConstraint(view, Constraint.RelativeToParent(p => p.Width));
            RelativeLayout.SetHeightConstraint(view, Constraint.RelativeToParent(p => p.Height));
            parent.Children.Add(view);
        }

        static Label CreateCaptionLabel(int row, int column, string key)
        {
            var label = new Label
            {
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                Text = Translate(key),
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            return label;
        }

        static Label CreateValueLabel(int row, int column, string path)
        {
            var label = new Label
            {
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.Center
            };
            label.SetBinding(Label.TextProperty, path);
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            return label;
        }

        static Label CreateEditLabel(int row, int column, int columnSpan, string key)
        {
            var label = new Label
            {
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                Text = Translate(key),
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            Grid.SetColumnSpan(label, columnSpan);
            return label;
        }

        static Entry CreateEditEntry(int row, int column, int columnSpan, string path)
        {
            var entry = new Entry
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = EntryTextColor
            };
            entry.SetBinding(Entry.TextProperty, path);
            Grid.SetRow(entry, row);
            Grid.SetColumn(entry, column);
            Grid.SetColumnSpan(entry, columnSpan);
            return entry;
        }

        static Button CreateButton(string text, EventHandler handler)
        {
            var button = new Button
            {
                Text = text,
                BackgroundColor = ButtonColor,
                BorderRadius = 20,
                TextColor = Color.White,
                FontAttributes = FontAttributes.Bold
            };
            button.Clicked += handler;
            return button;
        }

#if APP_REPEAT
        void Info_Activated(object sender, System.EventArgs e)
        {
            Navigation.PushModalAsync(new InfoPage());
        }

        void Handle_Clicked_Edit(object sender, System.EventArgs e)
        {
            App.locVM.EditDialogVisible = !App.locVM.EditDialogVisible;
        }

        void Handle_Clicked_Setup(object sender, System.EventArgs e)
        {
            if (SettingsManager.Settings.SensorDesignation == "Sensor")
            {
                Navigation.PushModalAsync(new SetupPage());
            }

            if (SettingsManager.Settings.SensorDesignation == "Antenna")
            {
                Navigation.PushModalAsync(new SetupPageAntenna());
            }

        }

        void Handle_Clicked_Check(object sender, System.EventArgs e)
        {
            if (SpeedDisplay.LinerDisplayTouch)
            {
                SpeedDisplay.LinerDisplayTouch = false;
                Scanner.Classes.SpeedDisplay.StopDisplayTouch();
            }
            else
            {
                SpeedDisplay.LinerDisplayTouch = true;
                SpeedDisplay.StartDisplayTouch();
            }
        }

        void Handle_Clicked_SensorList(object sender, System.EventArgs e)
        {
            Navigation.PushModalAsync(new SensorListPage());
        }
#endif
    }
}
