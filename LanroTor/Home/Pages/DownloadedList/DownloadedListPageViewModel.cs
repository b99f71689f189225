/*
 * Backs a page listing past downloads. It reads DownloadRecord rows from the injected
 * AppDbContext, newest first, capped by a count taken from SettingsPageViewModel, and keeps only
 * rows whose file still exists. Its commands play, reveal, copy, forward or delete a record. Most
 * of them act on _selectedDownloadRecord, so SetCurrentDownloadedRecord or
 * PlayOnRecordClickCommand must set it first. Each change to the table is saved and then replaces
 * DownloadRecords with a new list so the bound view refreshes. Clearing everything can start from
 * the page's own command or from a RemoveAllDownloadRecordsMessage arriving through the
 * weak-reference messenger.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.Toolkit.Mvvm.ComponentModel;
using Microsoft.Toolkit.Mvvm.Input;
using Microsoft.Toolkit.Mvvm.Messaging;
using LanroTor.Messages;
using LanroTor.Models;
using LanroTor.Utils;
using LanroTor.ViewModels;

namespace LanroTor.Home.Pages.DownloadedList
{
    public class DownloadedListPageViewModel : ObservableObject,
        IRecipient<RemoveAllDownloadRecordsMessage>
    {
        private readonly AppDbContext _db;
        private readonly SettingsPageViewModel _settingsPageViewModel;
        /// <summary>
        /// The list is always replaced, never changed in place. SetProperty raises change
        /// notification only when a different instance is assigned.
        /// </summary>
        private List<DownloadRecord> _downloadRecords;
        /// <summary>
        /// This is the target for the parameterless commands. It is set by
        /// SetCurrentDownloadedRecord or PlayOnRecordClickCommand and is not cleared when its row
        /// is deleted.
        /// </summary>
        private DownloadRecord _selectedDownloadRecord;

        public List<DownloadRecord> DownloadRecords
        {
            get => _downloadRecords;
            set => SetProperty(ref _downloadRecords, value);
        }

        public DownloadedListPageViewModel(AppDbContext db, SettingsPageViewModel settingsPageViewModel)
        {
            _db = db;
            _settingsPageViewModel = settingsPageViewModel;

            // RegisterAll subscribes Receive for every IRecipient interface this class implements.
            // The weak messenger does not keep this view model alive.
            WeakReferenceMessenger.Default.RegisterAll(this);
        }

        /// <summary>
        /// Like every command property here, each get builds a new RelayCommand. On a load failure
        /// the error is shown and DownloadRecords keeps its previous value, which is null before
        /// the first successful load.
        /// </summary>
        public RelayCommand OnLoaded
        {
            get
            {
                return new RelayCommand(() =>
                {
                    try { DownloadRecords = LoadDownloadRecords(); }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString(), "다운로드 목록 불러오기 실패",
                            MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                });
            }
        }

        public RelayCommand RemoveAllListCommand
        {
            get
            {
                return new RelayCommand(
                    () =>
                    {
                        if (MessageBox.Show("리스트에서만 모두 삭제됩니다.\n저장된파일은 삭제되지 않습니다.\n\n" +
                            "삭제하시겠습니까?", "삭제확인", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            RemoveAllList();
                        }
                    }, () => true);
            }
        }

        public void Receive(RemoveAllDownloadRecordsMessage message)
        {
            RemoveAllList();
        }

        private void RemoveAllList()
        {
            // RemoveRange over the whole set only marks every row for deletion. The rows go when
            // SaveChanges runs.
            _db.DownloadRecords.RemoveRange(_db.DownloadRecords);
            _db.SaveChanges();
            // An empty list is assigned without a reload, because the table was just emptied.
            DownloadRecords = new List<DownloadRecord>();
        }

        public RelayCommand<DownloadRecord> RemoveCommand
        {
            get
            {
                return new RelayCommand<DownloadRecord>(
                    (record) =>
                    {
                        // Acts on the record passed as the command parameter rather than on
                        // _selectedDownloadRecord.
                        if (MessageBox.Show("선택된 항목을 리스트에서 삭제하시겠습니까?", "삭제확인",
                                MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            DeleteRecord(record);
                            MessageBox.Show("삭제되었습니다.", "확인", MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }, (record) => true);
            }
        }

        public RelayCommand<DownloadRecord> PlayOnRecordClickCommand
        {
            get
            {
                return new RelayCommand<DownloadRecord>((record) =>
                    {
                        // The record is stored first because PlayCommand reads only
                        // _selectedDownloadRecord. The null argument is ignored by PlayCommand.
                        _selectedDownloadRecord = record;
                        PlayCommand.Execute(null);
                    },
                    (record) => true);
            }
        }

        public RelayCommand PlayCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // A missing file gets a message box instead of reaching Process.Start.
                    if (File.Exists(_selectedDownloadRecord.Path))
                    {
                        // UseShellExecute = true lets the shell open the file with its associated
                        // program. Without it, .NET Core would try to run the path as an
                        // executable.
                        var process = new Process()
                        {
                            StartInfo = new ProcessStartInfo(_selectedDownloadRecord.Path)
                            {
                                UseShellExecute = true
                            }
                        };
                        process.Start();
                    }
                    else
                    {
                        MessageBox.Show("파일이 존재하지 않습니다.");
                    }
                }, () => true);
            }
        }

        public RelayCommand ShowFolderCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // The directory is wrapped in quotes so a path with spaces reaches explorer as
                    // one argument.
                    Process.Start("explorer.exe", "\"" + Path.GetDirectoryName(_selectedDownloadRecord.Path) + "\"");
                }, () => true);
            }
        }

        public RelayCommand CopyVideoUrlCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Copies the video's watch-page URL built from VideoId, not the local file
                    // path.
                    Clipboard.SetText("https://www.youtube.com/watch?v=" + _selectedDownloadRecord.VideoId);
                }, () => true);
            }
        }

        public RelayCommand PlayOnWebDownloadCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Hands VideoId to whatever recipient handles PlayOnWebDownloadMessage.
                    // Nothing here waits for a result.
                    WeakReferenceMessenger.Default.Send(new PlayOnWebDownloadMessage()
                    {
                        VideoId = _selectedDownloadRecord.VideoId
                    });
                }, () => true);
            }
        }

        public RelayCommand PlayOnBrowserCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Opens the watch-page URL through the shell, which passes it to the default
                    // browser.
                    var process = new Process()
                    {
                        StartInfo = new ProcessStartInfo("https://www.youtube.com/watch?v=" + _selectedDownloadRecord.VideoId)
                        {
                            UseShellExecute = true
                        }
                    };
                    process.Start();
                }, () => true);
            }
        }

        public RelayCommand DeleteRecordCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    if (MessageBox.Show("선택된 항목을 리스트에서 삭제하시겠습니까?", "삭제확인",
                            MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // The done message shows only when DeleteRecord returns true. After its
                        // third failure, DeleteRecord has already shown its own warning.
                        if (DeleteRecord(_selectedDownloadRecord))
                            MessageBox.Show("삭제되었습니다.", "확인", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }, () => true);
            }
        }

        /// <summary>
        /// Tries the remove, save and reload up to three times. The first two failures retry
        /// silently, and the third shows the error and returns false. A success returns true.
        /// </summary>
        private bool DeleteRecord(DownloadRecord downloadRecord)
        {
            var count = 0;
            while (true)
            {
                try
                {
                    _db.DownloadRecords.Remove(downloadRecord);
                    _db.SaveChanges();
                    // The reload sits inside the try, so a failing reload also counts as a failure
                    // and repeats the whole remove, save and reload sequence.
                    DownloadRecords = LoadDownloadRecords();
                }
                catch (Exception e)
                {
                    if (++count >= 3)
                    {
                        MessageBox.Show($"항목 삭제를 실패하였습니다.\n다시 삭제 시도해주세요. {e}",
                            "삭제 실패", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                    else { continue; }
                }
                // Reached after a success, so the loop always ends.
                return true;
            }
        }

        public RelayCommand DeleteFileCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    if (MessageBox.Show("선택된 파일을 삭제하시겠습니까?", "삭제확인",
                            MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        if (DeleteFile())
                            MessageBox.Show("삭제되었습니다.", "확인", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }, () => true);
            }
        }

        private bool DeleteFile()
        {
            // A file that is already gone counts as deleted, so control falls through to return
            // true.
            if (File.Exists(_selectedDownloadRecord.Path))
            {
                try
                {
                    File.Delete(_selectedDownloadRecord.Path);
                }
                catch (IOException e)
                {
                    // 다른 프로그램이 열고 있는 파일
                    MessageBox.Show($"파일 삭제를 실패하였습니다.\n파일을 닫고 다시 삭제 시도해주세요. {e.Message}",
                        "삭제 실패", MessageBoxButton.OK, MessageBoxImage.Warning);
                    // Returning false makes callers skip their success message. Only IOException
                    // is caught here, so other exceptions propagate.
                    return false;
                }
            }
            return true;
        }

        public RelayCommand DeleteRecordAndFileCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    if (MessageBox.Show("선택된 항목을 모두 삭제하시겠습니까?", "삭제확인",
                            MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // The record is deleted first and the file after it, only when the record
                        // went. DeleteFile still reads _selectedDownloadRecord, whose Path stays in
                        // memory after the row is removed.
                        if (DeleteRecord(_selectedDownloadRecord) && DeleteFile())
                            MessageBox.Show("삭제되었습니다.", "확인", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }, () => true);
            }
        }

        /// <summary>
        /// Runs with the item under a context menu so the later parameterless commands know their
        /// target. The predicate ignores its argument.
        /// </summary>
        public RelayCommand<DownloadRecord> SetCurrentDownloadedRecord
        {
            get
            {
                return new RelayCommand<DownloadRecord>(
                    (record) => { _selectedDownloadRecord = record; },
                    (path) => true
                );
            }
        }

        private List<DownloadRecord> LoadDownloadRecords()
        {
            // Ordering Id descending puts the newest first. Take caps the query, and ToList runs
            // it so File.Exists is checked in memory. Because the file filter runs after the cap,
            // fewer rows than the setting can appear. For example, a count of 50 with 3 missing
            // files shows 47 rows.
            return _db.DownloadRecords.OrderByDescending(r => r.Id)
                .Take(_settingsPageViewModel.DisplayDownloadRecordCount)
                .ToList()
                .Where(r => File.Exists(r.Path)).ToList();
        }
    }
}
