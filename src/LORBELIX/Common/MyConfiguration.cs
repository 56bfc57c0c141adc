namespace LORBELIX.Common {
    /// <summary>コンフィグ取得クラス</summary>
    /// シングルトン
    internal class MyConfiguration {

        /// <summary>シングルトンのインスタンス</summary>
        private static MyConfiguration instance;

        /// <summary>
        /// キフォン在庫ファイルの名前を設定及び参照するためのプロパティ
        /// </summary>
        public string linkageFileName { get; set; }

        /// <summary>
        ///  錠マスタ関連付けCSVファイルの名前を設定及び参照するためのプロパティ
        /// </summary>
        public string keyAssignCSVFileName { get; set; }

        /// <summary>
        /// 証明書ファイルの名前を設定及び参照するためのプロパティ
        /// </summary>
        public string certificateFileName { get; set; }

        /// <summary>
        /// 証明書パスワードを設定及び参照するためのプロパティ
        /// </summary>
        public string certigicatePassword { get; set; }

        /// <summary>
        /// シングルトンのインスタンスを取得するメソッド
        /// もしシングルトンのインスタンスが何も入ってないなら新規インスタンスを生成してinstanceに代入する
        /// <return> シングルトンのインスタンス <return>
        /// </summary>
        public static MyConfiguration GetInstance() {

            //インスタンスがない場合は生成する
            if ( instance == null ) {
                //生成時にコンストラクタを起動する。
                instance = new MyConfiguration();
            }

            // Every caller gets this same object, so a file name or password set through one
            // caller is seen by all. Each property stays null until something assigns it, because
            // the constructor sets nothing.
            return instance;
        }

        /// <summary>
        /// コンストラクタ
        /// シングルトンのためインスタンスの生成は「GetInstance」メソッドを通して行われる
        /// </summary>
        private MyConfiguration() {
        }
    }
}
