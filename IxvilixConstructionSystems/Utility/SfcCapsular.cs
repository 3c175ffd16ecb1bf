namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// 値をダイアログなどへ渡し、変更後の値を受け取るための入れ物
    /// </summary>
    /// <typeparam name="T">値の型</typeparam>
    public class SfcCapsular<T>
    {
        /// <summary>値</summary>
        public T Value { get; set; }
    }
}
