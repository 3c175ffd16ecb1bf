using System;
using GrapeCity.Win.ElTabelle;
using GrapeCity.Win.ElTabelle.Editors;

namespace Ixvilix.Construction.Windows.Controls
{
    /// <summary>
    /// シート<br />
    /// [説　　明] ElTabelle のマルチロウシートに初期化処理を加えたもの<br />
    /// </summary>
    public class SfcSheet : Sheet
    {
        /// <summary>
        /// シートを作成する<br />
        /// [説　　明] 利用者がセルの値を変えたことを、他の入力コントロールと同じくフォーム (フレーム) の ControlsModified に記録する<br />
        /// </summary>
        public SfcSheet()
        {
            this.ValueModified += (sender, e) => SfcForm.SetControlsModified(this);
        }

        /// <summary>
        /// シートを初期化する<br />
        /// [説　　明] レイアウト (Data) を設定した後に呼ぶ<br />
        /// </summary>
        /// <param name="escapeUnit">true なら単位などのラベルセルを Tab/Enter の移動で飛ばす</param>
        /// <param name="localize">表示の地域化 (表示は常に現在のカルチャの書式のため、この版では影響しない)</param>
        public void Initialize(bool escapeUnit = false, bool localize = false)
        {
            for (int column = 0; column < this.MaxColumns; column++)
            {
                this.TCells[column].CanActivate = !(escapeUnit && this.TCells[column].CellType == CellType.Label);
            }
        }

        /// <summary>
        /// コンボ列の項目の値を型 T に揃える<br />
        /// [説　　明] コンボ列のエディタにある項目の値 (文字列など) を T に変換する<br />
        /// </summary>
        /// <typeparam name="T">値の型</typeparam>
        public void InitializeComboItems<T>()
        {
            for (int column = 0; column < this.MaxColumns; column++)
            {
                var combo = this.TCells[column].Editor as SuperiorComboEditor;
                if (combo == null)
                {
                    continue;
                }
                foreach (var item in combo.Items)
                {
                    if (item.Value != null && !(item.Value is T))
                    {
                        item.Value = (T)Convert.ChangeType(item.Value, typeof(T));
                    }
                }
            }
        }
    }
}
