/*
 * Saves, restores and resets the column layout of one DevExpress GridView through an XML file
 * named after the grid, kept in a GridSettingSaves folder beside the executable. The constructor
 * fixes that path and snapshots each column's width, visibility and position. It must therefore
 * run after the columns exist and before LoadLayout; otherwise the snapshot records a restored
 * layout instead of the designed one. ResetLayout deletes the file and reapplies the snapshot,
 * while LoadLayout and SaveLayout read and write the file. After Dispose the grid reference is
 * null and the other methods fail.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace bririTro
{
    public class GridLayoutManager
    {
        private string _layoutXMLPath;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private string _gridName;

        // 초기 설정값을 저장하기 위한 필드
        private Dictionary<string, ColumnInfo> _originalColumnSettings;

        public GridLayoutManager(DevExpress.XtraGrid.Views.Grid.GridView gridView, string gridName)
        {
            _gridView = gridView;
            _gridName = gridName;

            // 초기 레이아웃 경로 설정
            InitializeLayoutPath();

            // 초기 설정 저장
            SaveOriginalColumnSettings();
        }

        /// <summary>
        /// gridName becomes the file name, so each grid needs a distinct name that is valid in a
        /// path. Errors while creating the folder are not caught and surface from the constructor.
        /// </summary>
        private void InitializeLayoutPath()
        {
            // 실행 파일이 위치한 폴더 경로
            string appPath = Application.StartupPath;

            // 레이아웃 저장 폴더 경로
            string folderPath = Path.Combine(appPath, "GridSettingSaves");

            // 폴더가 없으면 생성
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            // XML 파일 경로 설정
            _layoutXMLPath = Path.Combine(folderPath, $"{_gridName}.xml");
        }

        private void SaveOriginalColumnSettings()
        {
            _originalColumnSettings = new Dictionary<string, ColumnInfo>();

            foreach (GridColumn column in _gridView.Columns)
            {
                // Keyed by FieldName, so if two columns share a field name, only the last one's
                // settings are kept. Hidden columns are recorded with VisibleIndex -1.
                _originalColumnSettings[column.FieldName] = new ColumnInfo
                {
                    Width = column.Width,
                    Visible = column.Visible,
                    VisibleIndex = column.VisibleIndex,
                    Caption = column.Caption,
                    FieldName = column.FieldName
                };
            }
        }

        public void LoadLayout()
        {
            try
            {
                // With no saved file the grid keeps its current layout. Read errors are shown in a
                // message box and not rethrown.
                if (File.Exists(_layoutXMLPath))
                {
                    _gridView.RestoreLayoutFromXml(_layoutXMLPath);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"레이아웃 로드 실패: {ex.Message}", "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void SaveLayout()
        {
            try
            {
                // Overwrites any earlier file for this grid name.
                _gridView.SaveLayoutToXml(_layoutXMLPath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"레이아웃 저장 실패: {ex.Message}", "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ResetLayout()
        {
            try
            {
                // XML 파일 제거
                if (File.Exists(_layoutXMLPath))
                {
                    File.Delete(_layoutXMLPath);
                }

                // 그리드 상태 초기화
                _gridView.BeginUpdate();
                try
                {
                    // 정렬 해제
                    _gridView.ClearSorting();

                    // 그룹화 해제
                    _gridView.ClearGrouping();

                    // 필터 해제
                    _gridView.ClearColumnsFilter();

                    // 원본 설정으로 복원
                    var sortedOriginalColumns = _originalColumnSettings.Values
                        .OrderBy(c => c.VisibleIndex)
                        .ToList();

                    // 순서대로 컬럼 설정 적용
                    for (int i = 0; i < sortedOriginalColumns.Count; i++)
                    {
                        // Hidden columns, with VisibleIndex -1, sort first. Each column then takes
                        // its list position as VisibleIndex, followed by its original visibility.
                        // For A at 0, hidden B and C at 1, the order is B, A, C; once B is hidden
                        // again, A and C show in their original order.
                        var original = sortedOriginalColumns[i];
                        var column = _gridView.Columns[original.FieldName];

                        // Columns removed since construction are skipped. Columns added later are
                        // not in the snapshot and keep their current settings.
                        if (column != null)
                        {
                            column.VisibleIndex = i;
                            column.Width = original.Width;
                            column.Visible = original.Visible;
                        }
                    }

                    // These view options are forced to fixed values on every reset, whatever they
                    // were when the snapshot was taken.
                    _gridView.OptionsView.ShowAutoFilterRow = true;
                    _gridView.OptionsView.ShowGroupPanel = false;
                    _gridView.OptionsView.EnableAppearanceOddRow = true;
                }
                finally
                {
                    _gridView.EndUpdate();
                }

                // Redraws only after EndUpdate, so the grid repaints once with all restored
                // settings.
                _gridView.GridControl.Refresh();
                _gridView.RefreshData();

                XtraMessageBox.Show("그리드가 처음 설정한 상태로 초기화되었습니다.", "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                _gridView.EndUpdate();
                XtraMessageBox.Show($"레이아웃 초기화 실패: {ex.Message}", "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A plain method: the class does not implement IDisposable, so a using block will not call
        /// it.
        /// </summary>
        public void Dispose()
        {
            _originalColumnSettings?.Clear();
            _gridView = null;
        }

        private class ColumnInfo
        {
            public int Width { get; set; }
            public bool Visible { get; set; }
            public int VisibleIndex { get; set; }
            public string Caption { get; set; }
            public string FieldName { get; set; }
        }
    }
}
