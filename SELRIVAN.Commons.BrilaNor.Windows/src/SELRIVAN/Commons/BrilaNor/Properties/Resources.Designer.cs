namespace SELRIVAN.Commons.BrilaNor.Properties {
    /// <summary>
    ///   Lớp resource kiểu có ràng buộc mạnh, để tra cứu bản địa hóa các chuỗi, vv.
    /// </summary>
    // Lớp này được lớp tạo ra tự động bằng cách sử dụng một công cụ như ResGen hoặc Visual Studio.
    // Để thêm hoặc loại bỏ một thành viên, chỉnh sửa tệp .ResX của bạn, sau đó chạy lại ResGen
    // với tùy chọn /str hoặc xây dựng lại dự án VS của bạn.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Trả về thể hiện ResourceManager được cache bởi lớp này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SELRIVAN.Commons.BrilaNor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Ghi đè thuộc tính CurrentUICulture của thread hiện hành cho tất cả
        ///   các lần tra cứu tài nguyên bằng lớp resource kiểu có ràng buộc mạnh này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Tra cứu một chuỗi bản địa hóa giống hệt với Vui lòng nhập thông tin vào ô {0}.
        /// </summary>
        internal static string ERR_REQUIRETOINPUT {
            get {
                return ResourceManager.GetString("ERR_REQUIRETOINPUT", resourceCulture);
            }
        }
    }
}
