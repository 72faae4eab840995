/*
 * Shows a report for the check selected in App.CurrentCheck and can export it as a one-page PDF.
 * Each time the page appears, it binds a ReportData object to the view and fills it from the
 * database: first the check, then its location, then that location's sensor results for the check.
 * SendReport later reads those same fields and the check date to draw the PDF, then opens a share
 * dialog for the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UsingResxLocalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace com.humid
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ReportPage : ContentPage
	{
		/// <summary>
		/// Replaced by init with the stored check; SendReport uses its date in the file name.
		/// </summary>
		private Check check = new Check();
		private ReportData data = new ReportData();

		public ReportPage()
		{
			InitializeComponent();
		}

		private void Info_Activated(object sender, EventArgs e)
		{
			Navigation.PushAsync(new WebPage());
		}

		protected override void OnAppearing()
		{
			// Binding is set before init runs, so each field update on data shows up as the
			// awaited lookups finish.
			BindingContext = data;

			init(App.CurrentCheck);
		}

		/// <summary>
		/// The lookups are awaited one after another because each depends on the previous result.
		/// Initialized is set only after every field and count has been assigned.
		/// </summary>
		private async void init(int checkId)
		{
			check = await App.DatabaseCheck.GetItemAsync(checkId);

			data.CheckDate = check.date.ToShortDateString() + " - " + check.date.ToShortTimeString();

			Location item = await App.DatabaseLocations.GetItemAsync(check.locationId);

			data.ProjectName = item.Name;
			data.ProjectCustomer = item.Street;
			data.ProjectStreet = item.StreetNumber;
			data.ProjectCity = item.Zipcode;
			data.ProjectSquareMeters = item.City;

			List<SensorChecked> sensorCheckeds = await App.DatabaseSensorChecked.GetAllItemsByLocationAndCheck(check.locationId, checkId);

			// data is reused each time the page reappears, so the wet count must restart at zero
			// or it would keep growing.
			data.CheckWetSensors = 0;
			foreach (SensorChecked sc in sensorCheckeds)
			{
				if (sc.Wet == true)
				{
					data.CheckWetSensors++;
				}
			}

			data.CheckTotalSensors = sensorCheckeds.Count();
			// Any entry not marked wet counts as dry: for example, 10 records with 3 wet give 7
			// dry.
			data.CheckDrySensors = data.CheckTotalSensors - data.CheckWetSensors;

			data.Initialized = true;
		}

		private void SendReport(object sender, EventArgs e)
		{
			// Date parts are not zero-padded, so month 3 and day 7 give a name ending in
			// "-3-7.pdf".
			string path = DependencyService.Get<IFileStore>().GetFilePath("Report_" + check.date.Year + "-" + check.date.Month + "-" + check.date.Day + ".pdf");
			using (var stream = new SkiaSharp.SKFileWStream(path))
			using (var document = SkiaSharp.SKDocument.CreatePdf(stream, 72))
			{
				var textPaint = new SkiaSharp.SKPaint
				{
					TextSize = 14.0f,
					IsAntialias = true,
					Color = new SkiaSharp.SKColor(0, 0, 0),
					Style = SkiaSharp.SKPaintStyle.Fill
				};
				var captionPaint = new SkiaSharp.SKPaint
				{
					TextSize = 24.0f,
					IsAntialias = true,
					Color = new SkiaSharp.SKColor(0, 0, 0),
					Style = SkiaSharp.SKPaintStyle.Fill,
					StrokeWidth = 3
				};
				// The page is 840 by 1188 points, and 100 to 740 leaves 100-point side margins for
				// the headings and rules.
				using (var page = document.BeginPage(840, 1188))
				{
					TranslateExtension text = new TranslateExtension();

					// Labels go at x 100 and values at x 330. A row n has baseline 300 + n * 25,
					// so row 2 sits at 350 and row 14 at 650.
					Int32 startColumnText = 330;
					Int32 startRowText = 300;
					Int32 rowIncrementBigger = 25;

					page.DrawText(text.GetText("ProjectData"), 100, startRowText + 0.5f * rowIncrementBigger, captionPaint);
					page.DrawLine(new SkiaSharp.SKPoint(100, startRowText + rowIncrementBigger), new SkiaSharp.SKPoint(740, startRowText + rowIncrementBigger), captionPaint);

					page.DrawText(text.GetText("ProjectName"), 100, startRowText + 2 * rowIncrementBigger, textPaint);
					page.DrawText(data.ProjectName, startColumnText, startRowText + 2 * rowIncrementBigger, textPaint);

					page.DrawText(text.GetText("CustomerNumber"), 100, startRowText + 3 * rowIncrementBigger, textPaint);
					// Null location fields are drawn as empty text.
					page.DrawText(data.ProjectCustomer ?? "", startColumnText, startRowText + 3 * rowIncrementBigger, textPaint);

					page.DrawText(text.GetText("StreetAndNumber"), 100, startRowText + 4 * rowIncrementBigger, textPaint);
					page.DrawText(data.ProjectStreet ?? "", startColumnText, startRowText + 4 * rowIncrementBigger, textPaint);

					page.DrawText(text.GetText("ZipAndCity"), 100, startRowText + 5 * rowIncrementBigger, textPaint);
					page.DrawText(data.ProjectCity ?? "", startColumnText, startRowText + 5 * rowIncrementBigger, textPaint);

					page.DrawText(text.GetText("SqM"), 100, startRowText + 6 * rowIncrementBigger, textPaint);
					page.DrawText(data.ProjectSquareMeters ?? "", startColumnText, startRowText + 6 * rowIncrementBigger, textPaint);

					// The second heading sits at 10.5 rows (y 562.5), leaving a gap below the last
					// project row at y 450.
					page.DrawText(text.GetText("ResultControl"), 100, startRowText + 10.5f * rowIncrementBigger, captionPaint);
					page.DrawLine(new SkiaSharp.SKPoint(100, startRowText + 11 * rowIncrementBigger), new SkiaSharp.SKPoint(740, startRowText + 11 * rowIncrementBigger), captionPaint);
   
					page.DrawText(text.GetText("DrySensors"), 100, startRowText + 12 * rowIncrementBigger, textPaint);
					page.DrawText(data.CheckDrySensors.ToString(), startColumnText, startRowText + 12 * rowIncrementBigger, textPaint);

					page.DrawText(text.GetText("WetSensors"), 100, startRowText + 13 * rowIncrementBigger, textPaint);
					page.DrawText(data.CheckWetSensors.ToString(), startColumnText, startRowText + 13 * rowIncrementBigger, textPaint);

					page.DrawText(text.GetText("TotalSensors"), 100, startRowText + 14 * rowIncrementBigger, textPaint);
					page.DrawText(data.CheckTotalSensors.ToString(), startColumnText, startRowText + 14 * rowIncrementBigger, textPaint);

					document.EndPage();
				}
				// The document is closed and the stream flushed before the using blocks end, so
				// the file is fully written before it is shared.
				document.Close();
				stream.Flush();
			}
			Plugin.ShareFile.CrossShareFile.Current.ShareLocalFile(path, "Report PDF");
		}
	}
}
