namespace ObmeNia
{
}
