namespace FtpTest
{
}
