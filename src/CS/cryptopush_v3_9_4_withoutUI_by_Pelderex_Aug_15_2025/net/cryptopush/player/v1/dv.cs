public class dv
{
}
