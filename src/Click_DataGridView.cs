using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace 연차_관리
{
    /// <summary>
    /// DataGridView 컨트롤을 상속받아 드래그앤드롭 기능과 사용자 정의 그리기 기능 추가
    /// </summary>
    public class Click_DataGridView : DataGridView
    {
        private Form dragForm;
        private PictureBox dragBox;

        private int dragRowIndex = -1; // 드래그 하는 셀의 Index. -1이면 null.

        /// <summary>
        /// NAME : Click_DataGridView
        /// 생성자 : 더블 버퍼링 활성화, 드래그앤드롭 설정, 이벤트 추가
        /// </summary>
        public Click_DataGridView()
        {
            if (!DesignMode)
            {
                DoubleBuffered = true;
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            }
            AllowDrop = true; // 드래그앤드롭 허용 설정
            SelectionMode = DataGridViewSelectionMode.FullRowSelect; // 한 셀을 선택했을 때 셀이 포함된 한 행 전체 선택
            MultiSelect = false; // 한 번에 하나의 셀만 Select, 중복 Select 차단

            // DataGridView에 마우스 클릭, 마우스 이동, 드래그 중 커서가 컨트롤 위에 올라 있는 상황, 마우스 버튼을 놓는 드랍 동작 4가지의 이벤트
            MouseDown += dgv_MouseDown;
            MouseMove += dgv_MouseMove;
            DragOver += dgv_DragOver;
            DragDrop += dgv_DragDrop;
        }

        /// <summary>
        /// NAME : void dgv_MouseDown(object sender, MouseEventArgs e)
        /// 마우스 클릭 시 드래그 대상 행 저장
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            // x, y 좌표에 해당하는 셀 정보 얻어오기
            var hit = HitTest(e.X, e.Y);
            if (hit.RowIndex < 0) // 선택 불가 영역
            {
                dragRowIndex = -1;
                return;
            }

            dragRowIndex = hit.RowIndex; // 아무 문제 없으면 drag 대상 row 저장
        }

        /// <summary>
        /// NAME : void dgv_MouseMove(object sender, MouseEventArgs e)
        /// 마우스 좌클릭 상태에서 drag를 시작 (조건 : 마우스가 눌려 있고, 선택된 row가 있으면 drag 시작).
        /// </summary>
        private void dgv_MouseMove(object sender, MouseEventArgs e)
        {
            // The drag starts on the first move with the left button held, as long as MouseDown
            // picked a row.
            if (e.Button != MouseButtons.Left || dragRowIndex < 0) return;

            StartDragImage(e);
            // DoDragDrop blocks until the drop or cancel, so the image form has to be shown before
            // it, and EndDragImage runs only once the drag has ended.
            DoDragDrop(Rows[dragRowIndex], DragDropEffects.Move);
            EndDragImage();
        }

        /// <summary>
        /// NAME : void StartDragImage(MouseEventArgs e)
        /// 마우스 드래그 중 드래그되는 행의 이미지를 투명하게 표시하고 커서 옆에 표시하는 커스텀 폼 표시
        /// </summary>
        private void StartDragImage(MouseEventArgs e)
        {
            Rectangle rect = GetRowDisplayRectangle(dragRowIndex, false);

            // 드래그 대상 행을 캡쳐하여 bitmap 이미지 생성
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);

            using (Graphics g = Graphics.FromImage(bmp))
            {
                // 화면 좌표 기준으로 잘라낸 이미지를 bitmap에 복사
                g.CopyFromScreen(PointToScreen(rect.Location), Point.Empty, rect.Size);
            }

            // 반투명 처리
            Bitmap transparentBmp = new Bitmap(bmp.Width, bmp.Height);

            using (Graphics g = Graphics.FromImage(transparentBmp))
            {
                ColorMatrix matrix = new ColorMatrix();
                // Matrix33 scales the alpha channel, so 0.5 draws the row at half opacity.
                matrix.Matrix33 = 0.5f;
                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorMatrix(matrix);
                g.DrawImage(bmp,
                    new Rectangle(0, 0, bmp.Width, bmp.Height),
                    0, 0, bmp.Width, bmp.Height,
                    GraphicsUnit.Pixel,
                    attributes);
                attributes.Dispose();
            }
            bmp.Dispose();

            // 독립 폼에 이미지 출력
            dragForm = new Form();
            dragForm.MinimumSize = new Size(1, 1);
            dragForm.FormBorderStyle = FormBorderStyle.None;
            dragForm.ShowInTaskbar = false;
            dragForm.StartPosition = FormStartPosition.Manual;
            dragForm.TopMost = true;

            // 이미지 드래그
            dragBox = new PictureBox();
            dragBox.Image = transparentBmp;
            // The box has a fixed size of 140 by 22 pixels, so only that top-left part of the
            // captured row shows, whatever the row's real width.
            dragBox.Size = new Size(140, 22);

            // The 20 pixel offset to the right must match the one in dgv_DragOver, or the image
            // would jump once the drag starts.
            dragForm.Location = new Point(Cursor.Position.X + 20, Cursor.Position.Y); // 커서의 x, y위치에 표시
            dragForm.Controls.Add(dragBox);
            // The form is sized to match the box so that no empty border shows around the image.
            dragForm.Size = dragBox.Size;
            dragForm.Show(); // 드래그 폼 표시
        }

        /// <summary>
        ///  NAME : void EndDragImage()
        /// </summary>
        private void EndDragImage()
        {
            // Closing a modeless form also disposes it.
            dragForm?.Close();
            // The box does not dispose its image, so the half-transparent bitmap is freed here.
            dragBox?.Image?.Dispose();
            dragForm = null;
            dragBox = null;
        }

        /// <summary>
        /// NAME : private void dgv_DragOver(object sender, DragEventArgs e)
        /// 드래그 앤 드롭 중 드롭 가능 효과 설정
        /// </summary>
        private void dgv_DragOver(object sender, DragEventArgs e)
        {
            // Without a non-None effect here, the drop is refused and dgv_DragDrop never fires.
            e.Effect = DragDropEffects.Move; // 드래그 시 항상 Move 효과
            if (dragForm != null)
            { // 드래그 폼이 실제로 존재할 때만 위치 갱신
                dragForm.Location = new Point(Cursor.Position.X + 20, Cursor.Position.Y);
            }
        }

        /// <summary>
        ///  NAME : void dgv_DragDrop(object sender, DragEventArgs e)
        ///  드래그한 행을 drop 위치 행으로 이동
        /// </summary>
        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            // DragEventArgs gives screen coordinates, but HitTest needs client coordinates.
            Point clientPoint = PointToClient(new Point(e.X, e.Y)); // 스크린 좌표를 클라이언트 좌표로 변환
            var hit = HitTest(clientPoint.X, clientPoint.Y); // 클라이언트 좌표에 해당하는 셀 정보 얻어오기, e.X는 스크린 좌표
            // A drop on the header or on empty space, with no row picked, or of anything but this
            // grid's dragged row (a file, say), changes nothing.
            if (hit.RowIndex < 0 || dragRowIndex < 0 || e.Data.GetData(typeof(DataGridViewRow)) != Rows[dragRowIndex]) return;

            int dropRowIndex = hit.RowIndex;
            if (dragRowIndex == dropRowIndex) return; // 동일한 행에 드롭 시 무시

            var rowValue = Rows[dragRowIndex].Cells[0].Value; // 드래그 행의 첫 번째 셀 정보(사원명) 가져오기
            // Only the first cell's value is carried over; the row is rebuilt from that single
            // value. For example, dragging row 1 onto row 3 removes row 1, shifting the old row 3
            // to index 2, and then inserts at 3. So the moved row always ends up at dropRowIndex,
            // whether it moves up or down.
            Rows.RemoveAt(dragRowIndex); // 드래그 행 정보 제거하고 행 재정렬
            Rows.Insert(dropRowIndex, new object[] { rowValue });
            ClearSelection();
            Rows[dropRowIndex].Selected = true;
            RowsReordered?.Invoke(this); // 행 재정렬이 일어났음을 알리는 이벤트 실행
        }

        /// <summary>
        /// RowsReordered 이벤트
        /// drag-and-drop 에 의해 row 순서가 변경되었을 때 실행
        /// </summary>
        public event Action<DataGridView> RowsReordered;

        /// <summary>
        /// NAME : OnCellPainting(DataGridViewCellPaintingEventArgs e)
        /// 사용자 정의 그리기 진행
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);

            // backgroundColor 기본값은 SystemColor.AppWorkspace, 흰색 배경 만들기
            BackgroundColor = Color.White;

            /* 열 머리글 사용자 정의 그리기 */
            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                e.PaintBackground(e.ClipBounds, true); // 배경 그리기

                // 머리글셀 테두리 그리기
                using (Pen pen = new Pen(Color.FromArgb(0, 0, 0)))
                {
                    Rectangle cellRect = e.CellBounds;

                    e.Graphics.DrawLine(pen, cellRect.Right - 1, cellRect.Top, cellRect.Right - 1, cellRect.Bottom - 1);
                    e.Graphics.DrawLine(pen, cellRect.Left, cellRect.Bottom - 1, cellRect.Right - 1, cellRect.Bottom - 1);
                    e.Graphics.DrawLine(pen, cellRect.Left, cellRect.Top, cellRect.Right - 1, cellRect.Top);
                    // Every cell draws its own right edge, which serves as the left edge of the
                    // next cell, so only column 0 needs a left line.
                    if (e.ColumnIndex == 0) // 첫 번째 머리글셀에만 왼쪽 윤곽선 그리기
                    {
                        e.Graphics.DrawLine(pen, cellRect.Left, cellRect.Top, cellRect.Left, cellRect.Bottom - 1);
                    }
                }

                // 머리글셀 텍스트 그리기 (가운데 정렬)
                string headerText = Columns[e.ColumnIndex].HeaderText;
                using (StringFormat sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                })
                using (Brush textBrush = new SolidBrush(ColumnHeadersDefaultCellStyle.ForeColor))
                {
                    e.Graphics.DrawString(
                        headerText,
                        e.CellStyle.Font,
                        textBrush,
                        e.CellBounds,
                        sf
                    );
                }

                // This stops the base header painting, so only the borders and text drawn here
                // appear.
                e.Handled = true; // 기본 렌더링 비활성화
            }
        }
    }
}
