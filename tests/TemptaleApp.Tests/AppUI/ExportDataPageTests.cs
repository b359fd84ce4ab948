using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using TemptaleApp.Models;
using TemptaleApp.ViewModels;
using Xunit;
using DeviceType = TemptaleApp.Models.DeviceType;

namespace TemptaleApp.Tests.AppUI
{
    public class ExportDataPageTests
    {
        private static TagAlertNfcDownloadViewModel Monitor(string serial, DeviceType type)
        {
            var data = new TagAlertNfcDownload { SerialNumber = serial, TimeDownloaded = new DateTime(2024, 5, 1, 10, 0, 0) };
            data.DeviceConfig.DeviceType = type;
            return new TagAlertNfcDownloadViewModel { Data = data };
        }

        // The export type chosen on the page (the "FileTypeChanged" message) lists, numbered from 1,
        // only the monitors that type supports, each under the file name of that type, and drops
        // the others from the export.
        [Fact]
        public void ChoosingCsvListsTheNfcMonitorsUnderTheirCsvNames()
        {
            ViewModelBase.FromDeviceType = 0;
            var vm = new TagAlertExportDataPageViewModel(null, null, null, null, null, null, null, null, null, null);
            vm.Downloads = new List<TagAlertNfcDownloadViewModel>
            {
                Monitor("NFC1", DeviceType.TagAlertNFC),
                Monitor("BLE1", DeviceType.TempTaleUltraBLE),
                Monitor("NFC2", DeviceType.TagAlertNFC)
            };

            MessagingCenter.Send<object, int>(this, "FileTypeChanged", 1);

            Assert.Equal(new[] { 1, 2 }, vm.FileNameVMs.Select(f => f.Index));
            Assert.Equal(new[] { "NFC1_20240501_100000.csv", "NFC2_20240501_100000.csv" }, vm.FileNameVMs.Select(f => f.FileName));
            Assert.Equal(new[] { "NFC1", "NFC2" }, vm.Downloads.Select(d => d.Data.SerialNumber));
        }
    }
}
