namespace zalbeVo.POS
{
}
