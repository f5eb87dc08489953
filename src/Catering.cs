namespace Catering
{
}
