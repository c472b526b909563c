namespace Model
{
    /// <summary>
    /// 经销商注册信息：字段与 Belrator_Register 相同
    /// </summary>
    public class Belrator_DealersRegister : Belrator_Register
    {
    }
}
