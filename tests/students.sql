insert into tbl_student values ('1', 'Ali', 'Rad', '12', 'Math'), ('2', 'Sara', 'Kia', null, 'Art');
